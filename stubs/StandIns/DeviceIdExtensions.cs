// Stand-in (stubs/) for DeviceId's AddMotherboardSerialNumber, which the served DeviceId 6.11.0 lacks:
// it hands on to DeviceId's FileContentsDeviceIdComponent on the board's serial number file.
using DeviceId.Components;

namespace DeviceId
{
    public static class MotherboardDeviceIdBuilderExtensions
    {
        public static DeviceIdBuilder AddMotherboardSerialNumber(this DeviceIdBuilder builder)
        {
            return builder.AddComponent("MotherboardSerialNumber", new FileContentsDeviceIdComponent("/sys/class/dmi/id/board_serial", false));
        }
    }
}
