namespace DevOperate
{
    /// <summary>
    /// Command "read the preset information" (function 8). It carries no values.
    /// </summary>
    public class ProPresetInfoGet
    {
    }
}
