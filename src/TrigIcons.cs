/*
 * Holds name and icon strings that outside code can only set.
 */
namespace AreaAndVolumeCalc
{
    public class TrigIcons
    {
        public string Name { set; private get; }
        public string Icon { set; private get; }
    }
}
