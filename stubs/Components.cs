// Stand-in for the engine's built-in components and assets that src/ uses: Animation, Animator,
// AudioClip, AudioSource, Renderer, MeshRenderer, Material, TextMesh and Canvas. Nothing is drawn
// or heard; each keeps the state the scripts set and read.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        string playing;

        public void Play(string animation) => playing = animation;

        public void Stop() => playing = null;

        public bool IsPlaying(string name) => playing == name;
    }

    public class Animator : Behaviour
    {
    }

    public class AudioClip : Object
    {
        int samples, frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, frequency = frequency };

        public float length => samples / (float)frequency;
    }

    // Plays on the frame clock: while playing, time advances by each frame's scaled time.
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public float time { get; set; }

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = clip != null;

        public void Pause() => isPlaying = false;

        public void Stop()
        {
            isPlaying = false;
            time = 0;
        }

        internal void Advance(float seconds)
        {
            if (!isPlaying) return;
            time += seconds;
            if (time >= clip.length) Stop();
        }
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Material : Object
    {
        public Color color { get; set; }

        public void SetColor(string name, Color value)
        {
            if (name == "_Color") color = value;
        }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public class Canvas : Behaviour
    {
    }
}
