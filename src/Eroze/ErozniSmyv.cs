namespace TELTARIO.Eroze
{
    /// <summary>
    /// Erosion loss of the slope; FaktorCControl only holds an instance.
    /// </summary>
    public class ErozniSmyv
    {
    }
}
