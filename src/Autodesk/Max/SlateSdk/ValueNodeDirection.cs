/*
 * Declares four direction choices, Direction_None through Direction_Both, implicitly numbered 0 to
 * 3.
 */
namespace Autodesk.Max.SlateSdk
{
    public enum ValueNodeDirection
    {
        Direction_None,
        Direction_In,
        Direction_Out,
        Direction_Both
    }
}
