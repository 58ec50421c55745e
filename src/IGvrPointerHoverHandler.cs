using UnityEngine;
using UnityEngine.EventSystems;

/// An interface used by the GvrPointerInputModule to broadcast hover events to the GameObjects in
/// the scene.
public interface IGvrPointerHoverHandler : IEventSystemHandler
{
    /// <summary>
    /// Implemented by objects that should receive pointer hover events through the event system.
    /// </summary>
    void OnGvrPointerHover(PointerEventData eventData);
}
