/*
 * Plain struct of four strings describing the device and its graphics hardware.
 */
namespace Assets.CustomAssets.Scripts.Model.Performance
{
    public struct ClientSystemInfo
    {
        public string DeviceModel;
        public string GraphicsDeviceName;
        public string GraphicsDeviceVendor;
        public string DeviceName;
    }
}
