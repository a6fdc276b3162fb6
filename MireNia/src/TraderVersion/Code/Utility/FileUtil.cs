/*
 * Groups local file, process, hashing, logging and network-reachability helpers. Methods taking a
 * relative path resolve it against Application.StartupPath joined with a backslash, while
 * DeleteFile, CopyFile and IsFileEnableToWrite take paths as given. File operations that catch
 * errors report them through the static AddLog, which writes a time-stamped line to the debug
 * output, and FileTransferClient logs through it as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using Renci.SshNet.Sftp;
using System.Windows.Forms;
using System.Net.Sockets;

namespace TraderVersion.Code.Utility
{
	public class FileUtil
	{
		public bool IsFileExist(string filePathRelative)
		{
			FileInfo fileInfo = new FileInfo(Application.StartupPath + "\\" + filePathRelative);
			bool result;
			if (fileInfo.Exists)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public long GetFileSize(string filePathRelative)
		{
			FileInfo fileInfo = new FileInfo(Application.StartupPath + "\\" + filePathRelative);
			long result = fileInfo.Length;
			return result;
		}

		public static Process FindProcessByName(string name)
		{
			Process[] processesByName = Process.GetProcessesByName(name);
			// Returns only the first process with that name, or null when none runs; the name is
			// given without an extension such as .exe.
			return processesByName.Length > 0 ? processesByName[0] : null;
		}

		public string GetHashFile(string filePathRelative)
		{
			// Produces the SHA-512 of the whole file as 128 lowercase hex characters with
			// BitConverter's dashes removed; FileTransferClient.GetChecksum uses the same format,
			// so local and remote hashes compare as plain strings.
			string text = BitConverter.ToString(new SHA512Managed().ComputeHash(File.ReadAllBytes(Application.StartupPath + "\\" + filePathRelative))).Replace("-", "").ToLower();
			return text;
		}

		public string GetPEFileVersion(string filePathRelative)
		{
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\" + filePathRelative);
			return versionInfo.FileVersion;
		}

		public string CalculateMD5Hash(string input)
		{
			MD5 mD = MD5.Create();
			// Null is hashed as the empty string, and characters outside ASCII are encoded as '?'
			// before hashing.
			byte[] bytes = Encoding.ASCII.GetBytes(input ?? string.Empty);
			byte[] hash = mD.ComputeHash(bytes);
			StringBuilder stringBuilder = new StringBuilder();
			foreach (byte b in hash)
			{
				stringBuilder.Append(b.ToString("x2"));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns true for an empty path or a missing file. Otherwise it tries an exclusive open;
		/// an IOException, such as a sharing violation from another process holding the file, gives
		/// false, and other exceptions propagate to the caller.
		/// </summary>
		public bool IsFileEnableToWrite(string strFilePath)
		{
			bool result;
			if (string.IsNullOrEmpty(strFilePath))
			{
				result = true;
			}
			else
			{
				FileInfo fileInfo = new FileInfo(strFilePath);
				if (!fileInfo.Exists)
				{
					result = true;
				}
				else
				{
					Stream stream = null;
					try
					{
						stream = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.None);
					}
					catch (IOException)
					{
						result = false;
						return result;
					}
					finally
					{
						if (stream != null)
						{
							stream.Close();
						}
					}
					result = true;
				}
			}
			return result;
		}

		public bool DeleteFile(string strFileSource)
		{
			bool result;
			try
			{
				FileInfo fileInfo = new FileInfo(strFileSource);
				if (fileInfo.Exists)
				{
					// A missing file is not an error, so the result is true both when the file was
					// deleted and when it never existed.
					fileInfo.Delete();
				}
				result = true;
			}
			catch (Exception ex)
			{
				AddLog("Error", "Delete file " + strFileSource + " Fail !.");
				AddLog("Error", ex.Message);
				result = false;
			}
			return result;
		}

		public bool CopyFile(string fileSource, string fileTarget)
		{
			bool result;
			try
			{
				FileInfo fileInfo = new FileInfo(fileSource);
				// Overwrites an existing target; any failure is logged and reported as false.
				fileInfo.CopyTo(fileTarget, true);
				result = true;
			}
			catch (Exception ex)
			{
				AddLog("Error", ex.Message);
				result = false;
			}
			return result;
		}

		public string ReadFile(string filePathRelative, int startOffset, int length)
		{
			string result;
			using (FileStream fileStream = new FileStream(Application.StartupPath + "\\" + filePathRelative, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				long num = fileStream.Seek((long)startOffset, SeekOrigin.Begin);
				// The buffer always has the requested length, so when the file ends early the
				// unread bytes stay zero and come back as '\0' characters; bytes above 127 decode
				// as '?'.
				byte[] array = new byte[length];
				num = fileStream.Read(array, 0, length);
				string text = Encoding.ASCII.GetString(array);
				result = text;
			}
			return result;
		}

		/// <summary>
		/// Divides by 1024 per unit step, rounding to two decimals each time, and stops once the
		/// value is at most 1024. Example: 1536 becomes 1.5, then Math.Round gives 2 under
		/// round-half-to-even, so the result is "2KB"; exactly 1024 stays "1024Bytes". Past the GB
		/// step the unit index exceeds 3 and the result is an empty string.
		/// </summary>
		public string FormatSize(double size)
		{
			int num = 0;
			string result;
			while (true)
			{
				if (size > 1024.0)
				{
					num++;
					size = size / 1024.0 * 100.0;
					size = Math.Round(Math.Round(size, 1)) / 100.0;
				}
				if (size <= 1024.0)
				{
					string text = string.Empty;
					switch (num)
					{
					case 0:
						text = string.Concat((int)Math.Round(size), "Bytes");
						break;
					case 1:
						text = string.Concat((int)Math.Round(size), "KB");
						break;
					case 2:
						text = string.Concat((int)Math.Round(size), "MB");
						break;
					case 3:
						text = string.Concat((int)Math.Round(size), "GB");
						break;
					}
					result = text;
					break;
				}
			}
			return result;
		}

		public bool IsFilePE(string filePathRelative)
		{
			bool result;
			if (!File.Exists(Application.StartupPath + "\\" + filePathRelative))
			{
				result = false;
			}
			else
			{
				// The existence check comes first, so a missing file returns false without calling
				// the PE check.
				result = RuntimeEnvironment.IsPE.IsPEFile(Application.StartupPath + "\\" + filePathRelative);
			}
			return result;
		}

		private static string GetLogStamp()
		{
			DateTime now = DateTime.Now;
			// Uses local time with millisecond precision, inside square brackets.
			return "[" + now.ToString("yyyy.MM.dd HH:mm:ss:fff") + "]";
		}

		public static void AddLog(string logType, string logStr)
		{
			string text = FileUtil.GetLogStamp() + "[" + logType + "]" + logStr;
			// Debug.WriteLine is compiled only into builds that define DEBUG and reaches only
			// attached trace listeners, so other builds emit no log.
			System.Diagnostics.Debug.WriteLine(text);
		}

		/// <summary>
		/// timeOut is in seconds. The connect starts asynchronously and the wait gives up after
		/// timeOut*1000 ms, returning false; EndConnect rethrows a refused or failed connect, which
		/// the catch turns into false. Disposing the client closes any connection made, and
		/// SendTimeout plays no part in the connect.
		/// </summary>
		public static bool TestConnection(string strIpAddress, int port, int timeOut = 5)
		{
			bool result;
			try
			{
				using (TcpClient tcpClient = new TcpClient
				{
					SendTimeout = timeOut * 1000
				})
				{
					IAsyncResult asyncResult = tcpClient.BeginConnect(strIpAddress, port, null, null);
					if (!asyncResult.AsyncWaitHandle.WaitOne(timeOut * 1000))
					{
						result = false;
					}
					else
					{
						tcpClient.EndConnect(asyncResult);
						result = true;
					}
				}
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}
	}
}
