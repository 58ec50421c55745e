/*
 * Declares a spawn-mode enum and a water-quality enum ranked Low 0 to High 2.
 */
using UnityEngine;

namespace MagicalFX {
public enum SpawnMode { Static, OnDirection };
}

public enum WaterQuality {High = 2, Medium = 1, Low = 0};
