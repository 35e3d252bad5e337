/*
 * Holds a list of TrigIcons that callers can set but not read.
 */
using System.Collections.Generic;

namespace AreaAndVolumeCalc
{
    public class TrigonometryViewModel
    {
        public List<TrigIcons> _TrigIcons { set; private get; }
        
    }
}
