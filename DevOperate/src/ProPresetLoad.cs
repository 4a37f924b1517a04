namespace DevOperate
{
    /// <summary>
    /// Command "recall a preset" (function 10).
    /// </summary>
    public class ProPresetLoad
    {
        /// <summary>
        /// Preset slot to recall.
        /// </summary>
        public uint LoadNo;
    }
}
