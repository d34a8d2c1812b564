/*
 * Holds one communication income name record as six independently settable values, with no
 * validation or links between them; being [Serializable], its private fields are what binary
 * serialization writes.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 通信收入名称
	/// </summary>
	[Serializable]
	public class CommunicateIncName
	{

		/// <summary>
		/// A short, so it holds -32768 to 32767 and an int value needs an explicit cast before
		/// assignment.
		/// </summary>
		private short _FromIncCode;
		/// <summary>
		/// All string fields start as null, not empty, until assigned.
		/// </summary>
		private string _FromIncSName;
		private string _FromIncName;
		private string _Build_dist;
		private string _CommGroupID;
		private string _PY;

		public short FromIncCode
		{
			get	{ return _FromIncCode; }
			set
			{
				if ( _FromIncCode != value )
				{
					_FromIncCode = value;
				}
			}
		}

		public string FromIncSName
		{
			get	{ return _FromIncSName; }
			set
			{
				if ( _FromIncSName != value )
				{
					_FromIncSName = value;
				}
			}
		}

		public string FromIncName
		{
			get	{ return _FromIncName; }
			set
			{
				if ( _FromIncName != value )
				{
					_FromIncName = value;
				}
			}
		}

		public string Build_dist
		{
			get	{ return _Build_dist; }
			set
			{
				if ( _Build_dist != value )
				{
					_Build_dist = value;
				}
			}
		}

		public string CommGroupID
		{
			get	{ return _CommGroupID; }
			set
			{
				if ( _CommGroupID != value )
				{
					_CommGroupID = value;
				}
			}
		}

		public string PY
		{
			get	{ return _PY; }
			set
			{
				if ( _PY != value )
				{
					_PY = value;
				}
			}
		}
	}
}
