namespace AreaAndVolumeCalc
{
    /// <summary>
    /// The trigonometry functions page, opened at 45 degrees.
    /// </summary>
    public class FortyFiveDegree : TrigonometryFunctions
    {
        public FortyFiveDegree() : base(45)
        {
        }
    }
}
