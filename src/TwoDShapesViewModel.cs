/*
 * Holds a list of TwoDShape that only this class can read.
 */
using System.Collections.Generic;

namespace AreaAndVolumeCalc
{
    public class TwoDShapesViewModel
    {
        public List<TwoDShape> _2DIcons { set; private get; }

        
    }
}
