/*
 * Reads a volume serial number through WMI's Win32_LogicalDisk class and reduces drive C's serial
 * to a numeric code by multiplying its digits.
 */
using System.Management;

namespace WindowsFormsApplication1
{
    class Hard_Drive
    {
        public string GetHDDSerialNumber(string drive)
        {
            if ((drive == "") || (drive == null))
            {
                // default to the System drive
                drive = "C";
            }
            ManagementObject driveInfo = new ManagementObject
                    ("win32_logicaldisk.deviceid=\"" + drive + ":\"");
            driveInfo.Get();
            return driveInfo["VolumeSerialNumber"].ToString();
        }

        public string getHDSerialCode(string serialNo)
        {
            Hard_Drive hdd = new Hard_Drive();
            string hddNum = hdd.GetHDDSerialNumber("C");
            int hddNumLength = hddNum.Length;
            int mult = 1;
            int ctr = 0;
            // Each character that parses as a nonzero digit is multiplied in. Zeros are skipped so
            // they cannot zero the product, and non-digit characters make int.Parse throw and are
            // dropped by the empty catch. Example: "3A07" gives 3·7 = 21.
            while (ctr < hddNumLength)
            {
                try
                {
                    string digSt = hddNum[ctr].ToString();
                    if (digSt != "0")
                    {
                        mult = mult * int.Parse(digSt);
                    }
                }
                catch { }
                ctr = ctr + 1;
            }

            return mult.ToString();
        }
    }
}
