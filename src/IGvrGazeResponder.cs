using System.Diagnostics.CodeAnalysis;
using UnityEngine;


/// Interface for responding to gaze.
[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Gvr")]
public interface IGvrGazeResponder {
  /// Invoked every time the user's gaze enters the object.
  void OnGazeEnter();

  /// Invoked every time the user's gaze exits the object.
  void OnGazeExit();

  /// Invoked every time the user triggers a click action (tap or clicker) while
  /// gazing at the object.
  void OnGazeTrigger();
}
