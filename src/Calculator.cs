/*
 * Pairs a name and an icon string that outside code can set but not read.
 */
namespace AreaAndVolumeCalc
{
    public class Calculator
    {
        public string Name { set; private get; }
        public string Icon { set; private get; }
    }
}
