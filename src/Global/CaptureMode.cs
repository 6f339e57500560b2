/*
 * Two-value choice between LoopbackCapture and Capture modes.
 */
namespace cylanex.Global
{   
    public enum CaptureMode
    {
        LoopbackCapture,
        Capture
    }
}
