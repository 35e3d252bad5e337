namespace AreaAndVolumeCalc
{
    /// <summary>
    /// The trigonometry functions page, opened at 60 degrees.
    /// </summary>
    public class SixtyDegree : TrigonometryFunctions
    {
        public SixtyDegree() : base(60)
        {
        }
    }
}
