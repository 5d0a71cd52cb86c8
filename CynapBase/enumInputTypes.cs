/*
 * Numeric codes for kinds of input source, with values that are not sequential.
 */
namespace CynapBase
{
    internal enum InputTypes
    {
        itVisualizer = 1,
        itHDMI = 98,
        itComputer = 2,
        itDisc = 99,
        itCamera = 96,
        itWebcam = 16,
        itStream = 17,
        itCynap = 97,
    }
}
