/*
 * Reads a network adapter address as the machine code, and turns a string into a key with MD5.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace EnglishStudy.userCheck
{
    /// <summary>
    /// 机器码和注册码
    /// </summary>
    class GetMachineNum
    {
        //取得本机网卡地址，如 00:1A:2B:3C:4D:5E
        public string getLocalMac()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                // The first adapter in the system's order that is not loopback and has an address
                // wins; if there is none, "" is returned.
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
                {
                    return BitConverter.ToString(mac).Replace("-", ":");
                }
            }
            return "";
        }

        //由机器码计算注册码：机器码的 MD5 值
        public string SetPassMd(string machineNum)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Gives 32 uppercase hex digits. The hash depends on the exact string, so
                // 001A2B3C4D5E and 00:1A:2B:3C:4D:5E give different keys.
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(machineNum))).Replace("-", "");
            }
        }
    }
}
