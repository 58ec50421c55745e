using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;

/// An Gvr pointer is a Unity transform where the forward (+Z) direction
/// represents the direction in which the user is pointing.
///
/// This interface is used by the input module to abstract away system-specific
/// pointer/controller implementations.
[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")] // _enterRadius
public interface IGvrPointer {
  /// Whether or not the Gaze Input Module should use the pointer's exit radius
  /// to determine if the current Raycast from the pointer should generate an
  /// event. If false, the enter radius will be used, instead.
  bool ShouldUseExitRadiusForRaycast { get; set; }

  /// Called when this pointer is selected as the active pointer by the
  /// GvrPointerInputModule.
  void OnInputModuleEnabled();

  /// Called when the input module is disabled.
  void OnInputModuleDisabled();

  /// Called when the pointer is raycasting to a new object compared
  /// to the last frame.
  ///
  /// @param targetObject Object that is being pointed at.
  /// @param intersectionPosition Where on the object the pointer intersected.
  /// This is provided as an argument since raycasting is done in the
  /// GvrPointerInputModule.
  /// @param intersectionRay Ray from pointer center to target object.
  /// @param isInteractive If |targetObject| is not null, whether the object is
  /// interactive.
  void OnPointerEnter(GameObject targetObject, Vector3 intersectionPosition,
                      Ray intersectionRay, bool isInteractive);

  /// Called when the raycast from pointer has hit a different location on the
  /// same object from the previous frame.
  ///
  /// @param targetObject Object that is being pointed at.
  /// @param intersectionPosition Where on the object the pointer intersected.
  /// This is provided as an argument since raycasting is done in the
  /// GvrPointerInputModule.
  /// @param intersectionRay Ray from pointer center to target object.
  /// @param isInteractive If |targetObject| is not null, whether the object is
  /// interactive.
  void OnPointerHover(GameObject targetObject, Vector3 intersectionPosition,
                      Ray intersectionRay, bool isInteractive);

  /// Called when the pointer no longer is raycasting to the object it previously was pointed at.
  ///
  /// @param targetObject The previous target exited.
  void OnPointerExit(GameObject targetObject);

  /// Called when the primary input button is clicked.
  void OnPointerClickDown();

  /// Called when the primary input button is released.
  void OnPointerClickUp();

  /// Returns the max distance for which the pointer is allowed to raycast
  /// while the user is interacting with it. This should be greater than 0.
  float GetMaxPointerDistance();

  /// Returns a transform representing the location and orientation of the
  /// pointer. The Z direction indicates the forward direction in which the
  /// pointer is pointing.
  Transform GetPointerTransform();

  /// Returns the cast radii of the pointer.
  ///
  /// The enter radius defines what happens when:
  /// - there's no existing target AND,
  /// - an object is hit by a raycast with a cylinder <|enterRadius|> around.
  ///
  /// The exit radius defines what happens when:
  /// - there's an existing target AND,
  /// - the raycast from the center of the pointer with <|exitRadius|>
  /// successfully hits that target.
  ///
  /// If there's no existing target AND the raycast with <|enterRadius|> does
  /// not hit any object, then no target is selected.
  ///
  /// If there's an existing target AND the raycast with <|exitRadius|> hits
  /// something else, then the current target is deselected and the new object
  /// becomes the selected target.
  ///
  /// @param enterRadius [out] The pointer's enter radius.
  /// @param exitRadius [out] The pointer's exit radius.
  void GetPointerRadius(out float enterRadius, out float exitRadius);
}
