/*
 * Finds a MAC address string by trying, in turn, .NET's network interface list, WMI adapter
 * configurations and parsed ipconfig /all output, and as a last resort makes one up at random.
 * Each of the first three ways reports failure with an empty or null result, which GetMacByWmi
 * turns into an exception to reach the next way. The format depends on which way succeeded:
 * colon-separated hex from the first and last ways, WMI's own form, or ipconfig's hyphens. The
 * static class also reads the Windows product name from the registry and asks a web service for
 * the public IPv4 address.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;

namespace cylanex.Untils
{
    /// <summary>
    /// 获取MAC地址帮助静态类
    /// </summary>
    public static class MacAddressHelper
    {
        /// <summary>
        /// 获取Mac地址，依次尝试多种方式
        /// </summary>
        /// <returns>mac地址</returns>
        public static string GetMacByWmi()
        {
            // Each fallback runs when the step before it throws or finds no address.
            var macAddr = string.Empty;
            try
            {
                // This method catches its own exceptions and returns the value built so far; an empty
                // one moves on to the WMI, ipconfig and random ways.
                macAddr = GetMacByNetworkInterface();//第一种方式
                // The conditional throw sends an empty result into the catch below, so each way
                // gets its turn; the random way always yields text, so the method never returns an
                // empty string.
                return string.IsNullOrEmpty(macAddr) ? throw new InvalidOperationException() : macAddr;
            }
            catch (System.Exception)
            {
                try
                {
                    macAddr = GetMacByWmiStr();//第二种方式
                    return string.IsNullOrEmpty(macAddr) ? throw new InvalidOperationException() : macAddr;
                }
                catch (System.Exception)
                {
                    try
                    {
                        // A value from here keeps ipconfig's own hyphenated layout, unlike the
                        // colon form of the first way.
                        macAddr = GetMacByIpConfig();//第三种方式
                        return string.IsNullOrEmpty(macAddr) ? throw new InvalidOperationException() : macAddr;
                    }
                    catch (System.Exception)
                    {
                        // A new value is drawn on every call that reaches this point, so two calls
                        // on the same machine can return different addresses.
                        macAddr = GetRandomMacAddress();   //第四种方式  伪随机硬件MAC地址
                        return macAddr;
                    }
                }
            }
        }

     /// <summary>
     /// 获取mac地址，最终还是失败了
     /// </summary>
     /// <returns></returns>
        private static string GetRandomMacAddress()
        {
            var random = new Random();
            var buffer = new byte[6];
            random.NextBytes(buffer);
            // The first byte is 2 (a locally administered, unicast address), so the result always
            // starts with "02", e.g. "02:B2:C3:D4:9F:10".
            buffer[0] = 2; // 设置第一部分卡识别名
            var result = new byte[2];
            // Bytes 4 and 5 are redrawn from a second random buffer; bytes 1 to 3 keep the values
            // from the first draw.
            random.NextBytes(result);
            buffer[4] = result[0];
            buffer[5] = result[1];
            var mac = string.Join(":", buffer.Select(b => b.ToString("X2")));
            return mac;
        }

        /// <summary>
        /// 方式三：通过ipconfig命令获取Mac地址
        /// </summary>
        /// <returns>mac地址</returns>
        public static string GetMacByIpConfig()
        {

            var list = new List<string>();
            // chcp 437 switches the console code page before ipconfig runs, and the loop matches
            // English labels. Splitting on both CR and LF with empty entries removed gives one
            // trimmed line per output line.
            foreach (var l in ExecuteInCmd("chcp 437&&ipconfig/all").Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()))
            {
                if (string.IsNullOrEmpty(l)) continue;
                // Substring(36) skips the trimmed, dot-padded label and its colon, which take 36
                // characters in ipconfig's layout, keeping only the address; a shorter line makes
                // Substring throw, which GetMacByWmi treats as failure of this way.
                if (l.StartsWith("Physical Address"))
                    list.Add(l.Substring(36));
                else if (l.StartsWith("DNS Servers"))
                {
                    // A DNS Servers value containing '::' (an IPv6 address) discards every address
                    // collected so far; the length check keeps Substring from throwing on a line
                    // with no value.
                    if (l.Length > 36 && l.Substring(36).Contains("::"))
                        list.Clear();
                }
                else if (list.Count > 0 && l.StartsWith("NetBIOS") && l.Contains("Enabled"))
                    return list.Last();
            }
            // A NetBIOS line containing Enabled, seen after at least one kept address, returns the
            // most recent address at once; otherwise the first kept address is returned, or null
            // when none was kept.
            return list.FirstOrDefault();

        }
        /// <summary>
        /// 方式二：Win7,Win8，win10操作系统获取mac地址
        /// </summary>
        public static string GetMacByWmiStr()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                var MAC = string.Empty;
                // Each IP-enabled adapter overwrites MAC, so the last one WMI lists wins; with
                // none, the empty string goes back.
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        MAC = mo["MacAddress"].ToString();
                    }
                }
                return MAC;
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取MAC失败！", ex);
                return "";
            }
        }
        /// <summary>
        /// 方式一：获取Mac地址信息
        /// </summary>
        /// <returns></returns>
        public static string GetMacByNetworkInterface()
        {
            var macAddr = string.Empty;
            try
            {
                // Takes the first Ethernet or Wi-Fi adapter in the order the list comes back,
                // without checking whether it is up; loopback and other types are skipped.
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet || nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        macAddr = nic.GetPhysicalAddress().ToString();
                        // PhysicalAddress.ToString gives twelve hex digits with no separators;
                        // inserting at 2, 5, 8, 11 and 14, each insert shifting later digits
                        // right, turns 001122AABBCC into 00:11:22:AA:BB:CC.
                        for (int i = 1; i < 6; i++)
                        {
                            macAddr = macAddr.Insert(3 * i - 1, ":");
                        }
                        break;
                    }
                }
                return macAddr;
            }
            catch (Exception ex)
            {
                // If the address has fewer than six bytes, an Insert index runs past the end and
                // throws; the method then returns whatever macAddr held, which is empty when the
                // adapter reported no address.
                Log4net.WriteLog("获取MAC失败！", ex);
            }
            return macAddr;
        }

        /// <summary>
        /// 在cmd命令下执行cmdline命令，返回执行结果
        /// </summary>
        /// <param name="cmdline">要执行的cmd命令</param>
        /// <returns></returns>
        public static string ExecuteInCmd(string cmdline)
        {
            using (var p = new Process())
            {
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.AutoFlush = true;
                // Appending &exit makes cmd quit after the command, closing its output so
                // ReadToEnd can return; the result is everything cmd wrote to output, not only the
                // command's own text.
                p.StandardInput.WriteLine(cmdline + "&exit");
                // Output is read to the end before WaitForExit, so cmd cannot stall on a full
                // output pipe while this thread waits for it to exit.
                var output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                p.Close();
                return output;
            }
        }
        /// <summary>
        /// 获取注册表值
        /// </summary>
        /// <param name="path"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool TryGetRegistryKey(string path, string key, out object value)
        {
            value = null;
            try
            {
                // Opens the key under HKEY_LOCAL_MACHINE for reading; a missing key, a missing
                // value and any exception such as denied access all give false with value null.
                using (var rk = Registry.LocalMachine.OpenSubKey(path))
                {
                    if (rk == null) return false;
                    value = rk.GetValue(key);
                    return value != null;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取操作系统版本
        /// </summary> 
        public static string GetWindwosVersion
        {
            get
            {
                {
                    object productName;
                    if (TryGetRegistryKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", out productName))
                    {
                        return (string)productName;
                    }
                    else // no registry (Mono on Linux): the OS name, as HttpClient there sends only ASCII header values (PostFile)
                        return Environment.OSVersion.Platform == PlatformID.Unix ? Environment.OSVersion.VersionString : "未知";
                }
            }
        }
        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacIpAddr()
        {
            try
            {
                // Asks an external web service for a page containing the caller's public address;
                // the 10-second timeout applies to GetResponse, and network failures reach the
                // caller because the catch rethrows.
                WebRequest wr = WebRequest.Create("http://pv.sohu.com/cityjson?ie=utf-8");

                wr.Timeout = 10 * 1000;

                Stream s = wr.GetResponse().GetResponseStream();

                StreamReader sr = new StreamReader(s, Encoding.Default);

                string all = sr.ReadToEnd(); //读取网站的数据

                //用正则表达式匹配IP地址（4段0-255的数字，用“.”分割构成）
                Regex r = new Regex(@"((25[0-5]|2[0-4]\d|1\d\d|[1-9]\d|\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]\d|[1-9])");
                string ip = r.Match(all).Groups[0].Value;
                s.Close();
                sr.Close();
                return ip;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       


    }
}
