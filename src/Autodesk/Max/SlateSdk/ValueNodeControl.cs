/*
 * Declares three control choices, None, Spinner and Checkbox, implicitly numbered 0, 1 and 2.
 */
namespace Autodesk.Max.SlateSdk
{
    public enum ValueNodeControl
    {
        None,
        Spinner,
        Checkbox
    }
}
