/*
 * Represents one row of an update list: a file name, its size, hash, version, mandatory flag and
 * last update date, built by splitting a text row into columns and exposed as read-write
 * properties.
 */
using System;

namespace TraderVersion.Code.Utility.FileUpdater
{
	public class FileUpdate
	{
		private string _file;

		private int _size;

		private string _hash;

		private string _version;

		private bool _mandatory;

		private DateTime _lastUpdate;

		public string File
		{
			get
			{
				return this._file;
			}
			set
			{
				this._file = value;
			}
		}

		public int Size
		{
			get
			{
				return this._size;
			}
			set
			{
				this._size = value;
			}
		}

		public string Hash
		{
			get
			{
				return this._hash;
			}
			set
			{
				this._hash = value;
			}
		}

		public string Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}

		public bool Mandatory
		{
			get
			{
				return this._mandatory;
			}
			set
			{
				this._mandatory = value;
			}
		}

		public DateTime LastUpdate
		{
			get
			{
				return this._lastUpdate;
			}
			set
			{
				this._lastUpdate = value;
			}
		}

		/// <summary>
		/// Expects at least six columns in fixed order and throws IndexOutOfRangeException on
		/// fewer. A size or date that fails to parse leaves 0 or DateTime.MinValue instead of
		/// throwing; the date must be exactly yyyy-MM-dd, and the row is mandatory only when the
		/// fifth column is exactly "Y".
		/// </summary>
		public FileUpdate(string[] rowText)
		{
			this._file = rowText[0];
			int.TryParse(rowText[1], out this._size);
			this._hash = rowText[2];
			this._version = rowText[3];
			this._mandatory = rowText[4] == "Y";
			DateTime.TryParseExact(rowText[5], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out this._lastUpdate);
		}
	}
}
