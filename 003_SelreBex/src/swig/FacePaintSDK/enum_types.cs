namespace SelreBex.swig.FacePaintSDK
{
    /// <summary>
    /// High-level classification of important camera types.
    /// </summary>
    public enum CameraType
    {
        /// <summary>
        /// Broad class of camera; CameraName gives the specific device.
        /// </summary>
        WEBCAM,
        MOBILE,
        TABLET,
        HEADCAM,
        UNKNOWN,
    }

    /// <summary>
    /// Specific types of camera devices we have calibration data for.  Used
    /// during manual calibration.
    /// </summary>
    public enum CameraName
    {
        /// <summary>
        /// Names with known calibration data; Unknown marks devices without it.
        /// </summary>
        Generic_Mobile_Front,
        Generic_Tablet_Front,
        Generic_Webcam,
        Generic_Headcam,
        logitech_c910,
        iPhone5_Front,
        iPhone6_Front,
        Unknown,
    }
}
