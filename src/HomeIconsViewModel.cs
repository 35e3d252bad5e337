/*
 * Holds a list of HomeIcons that callers can set but not read.
 */
using System.Collections.Generic;

namespace AreaAndVolumeCalc
{
    public class HomeIconsViewModel
    {
        public List<HomeIcons> Icons {  set; private get; }
        
    }
}
