/*
 * Stores one selected ration as a flat record: type and base ids, an int R_ID and a string
 * RationID, a display name, an input code, a unit, a fill-in flag, two labour quantities and
 * notes. No member depends on another, and nothing is checked on assignment.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 已选定额实体类。
	/// </summary>
	[Serializable]
	public class ProjRation
	{
		private string _TypeId;
		/// <summary>
		/// R_ID and RationID are separate fields of different types; setting one does not change
		/// the other.
		/// </summary>
		private int _R_ID;
		private int _RationBaseId;
		private string _I_Name;
		private string _InputCode;
		private string _RationID;
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _NiceTyFillIn;
		private string _MetricUnit;
		/// <summary>
		/// Artificer and CommWorker are independent doubles starting at 0; nothing here totals
		/// them.
		/// </summary>
		private double _Artificer;
		private double _CommWorker;
		/// <summary>
		/// Notes, like the other strings, is null until assigned.
		/// </summary>
		private string _Notes;

		public string TypeId
		{
			get	{ return _TypeId; }
			set
			{
				if ( _TypeId != value )
				{
					_TypeId = value;
				}
			}
		}

		public int R_ID
		{
			get	{ return _R_ID; }
			set
			{
				if ( _R_ID != value )
				{
					_R_ID = value;
				}
			}
		}

		public int RationBaseId
		{
			get	{ return _RationBaseId; }
			set
			{
				if ( _RationBaseId != value )
				{
					_RationBaseId = value;
				}
			}
		}

		public string I_Name
		{
			get	{ return _I_Name; }
			set
			{
				if ( _I_Name != value )
				{
					_I_Name = value;
				}
			}
		}

		public string InputCode
		{
			get	{ return _InputCode; }
			set
			{
				if ( _InputCode != value )
				{
					_InputCode = value;
				}
			}
		}

		public string RationID
		{
			get	{ return _RationID; }
			set
			{
				if ( _RationID != value )
				{
					_RationID = value;
				}
			}
		}

		public bool NiceTyFillIn
		{
			get	{ return _NiceTyFillIn;}
			set
			{
				if ( _NiceTyFillIn != value )
				{
					_NiceTyFillIn = value;
				}
			}
		}

		public string MetricUnit
		{
			get	{ return _MetricUnit; }
			set
			{
				if ( _MetricUnit != value )
				{
					_MetricUnit = value;
				}
			}
		}

		public double Artificer
		{
			get	{ return _Artificer; }
			set
			{
				if ( _Artificer != value )
				{
					_Artificer = value;
				}
			}
		}

		public double CommWorker
		{
			get	{ return _CommWorker; }
			set
			{
				if ( _CommWorker != value )
				{
					_CommWorker = value;
				}
			}
		}

		public string Notes
		{
			get	{ return _Notes; }
			set
			{
				if ( _Notes != value )
				{
					_Notes = value;
				}
			}
		}
	}
}
