namespace DevOperate
{
    /// <summary>
    /// Command "delete presets" (function 18).
    /// </summary>
    public class ProDelPreset
    {
        /// <summary>
        /// One bit per preset slot; a set bit deletes that slot.
        /// </summary>
        public uint Valid;
    }
}
