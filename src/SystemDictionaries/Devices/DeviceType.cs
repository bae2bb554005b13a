/*
 * Device kinds; Television, with value 1, is the only member.
 */
using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.Devices;

public enum DeviceType
{
    /// <summary>
    /// 大屏电视
    /// </summary>
    [Description("大屏电视")]
    Television = 1

}
