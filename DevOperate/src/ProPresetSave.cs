namespace DevOperate
{
    /// <summary>
    /// Command "store the current settings as a preset" (function 9); with function 17 it asks
    /// for the name of a preset and PresetName stays null.
    /// </summary>
    public class ProPresetSave
    {
        /// <summary>
        /// Preset slot to store into or to name.
        /// </summary>
        public uint PresetNo;
        /// <summary>
        /// Preset name, 20 characters padded with spaces.
        /// </summary>
        public char[] PresetName;
    }
}
