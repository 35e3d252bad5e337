/*
 * Holds a list of ThreeDShape that only this class can read.
 */
using System.Collections.Generic;

namespace AreaAndVolumeCalc
{
    public class ThreeDShapesViewModel
    {
        public List<ThreeDShape> _3DShapes { set; private get; }
        
    }
}
