namespace TELTARIO.Eroze
{
    /// <summary>
    /// What happened to the straw of the previous crop; it selects the C value of period 5.
    /// </summary>
    public enum StavSlamy
    {
        SlamaSklizena,
        SlamaPonechana
    }
}
