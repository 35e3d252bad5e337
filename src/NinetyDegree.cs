namespace AreaAndVolumeCalc
{
    /// <summary>
    /// The trigonometry functions page, opened at 90 degrees.
    /// </summary>
    public class NinetyDegree : TrigonometryFunctions
    {
        public NinetyDegree() : base(90)
        {
        }
    }
}
