namespace AreaAndVolumeCalc
{
    /// <summary>
    /// The trigonometry functions page, opened at 30 degrees.
    /// </summary>
    public class ThirtyDegree : TrigonometryFunctions
    {
        public ThirtyDegree() : base(30)
        {
        }
    }
}
