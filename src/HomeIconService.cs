/*
 * Declares an empty class that holds no state and has no methods.
 */
using Xamarin.Forms;

namespace AreaAndVolumeCalc
{
    public class HomeIconService
    {
        
    }
}
