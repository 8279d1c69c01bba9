namespace UnityStandardAssets.Water
{
    /// <summary>
    /// Members are listed high to low, but a higher number means higher quality; Low is the
    /// default.
    /// </summary>
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
