using System;
using System.IO;

namespace RuntimeEnvironment
{
    /// <summary>
    /// Tells a Windows executable or library: "MZ" at the start and "PE\0\0" where the DOS header's
    /// e_lfanew (offset 0x3C) points.
    /// </summary>
    static class IsPE
    {
        public static bool IsPEFile(string filePath)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(filePath)))
                {
                    if (reader.BaseStream.Length < 0x40 || reader.ReadUInt16() != 0x5A4D)
                        return false;

                    reader.BaseStream.Seek(0x3C, SeekOrigin.Begin);
                    int peOffset = reader.ReadInt32();
                    if (peOffset < 0 || peOffset > reader.BaseStream.Length - 4)
                        return false;

                    reader.BaseStream.Seek(peOffset, SeekOrigin.Begin);
                    return reader.ReadUInt32() == 0x00004550;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
