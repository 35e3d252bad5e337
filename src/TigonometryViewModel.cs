/*
 * Declares an internal class that has no members or state.
 */
namespace AreaAndVolumeCalc
{
    class TigonometryViewModel
    {
    }
}
