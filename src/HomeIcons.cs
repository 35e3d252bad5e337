/*
 * Holds name and icon strings that outside code can only set.
 */
namespace AreaAndVolumeCalc
{
    public class HomeIcons
    {
        
        public string Name { set; private get; }
        public string Icon { set; private get; }
    }
}
