/*
 * Holds a two-part version, compares versions main part first, and packs them into one Int32 with
 * BitConverter: the main part goes in the first two bytes and the assistant part in the next two.
 */
using System;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// 版本管理类
	/// </summary>
	public class TBFileVertion
	{
		private short _MainVertion;//主版本号，前两个字节
		private short _AssistantVertion;//次要版本号，后两个字节
		public TBFileVertion(short p_iMain,short p_iAssistant)
		{
			this._MainVertion = p_iMain;
			this._AssistantVertion = p_iAssistant;
		}
		public TBFileVertion(int p_iVertion)
		{
			// On a little-endian machine the main part is the low 16 bits, so 0x00020001 gives
			// main 1 and assistant 2.
			byte[] buffer = BitConverter.GetBytes(p_iVertion);
			this._MainVertion = BitConverter.ToInt16(buffer,0);
			this._AssistantVertion = BitConverter.ToInt16(buffer,2);
		}
		public short MainVertion
		{
			get{return this._MainVertion;}
			set{ this._MainVertion = value;}
		}
		public short AssistantVertion
		{
			get{return this._AssistantVertion;}
			set{ this._AssistantVertion = value;}
		}

		public override string ToString()
		{
			return String.Format("{0}.{1}",this._MainVertion,this._AssistantVertion);
		}
		public int ToInt32()
		{
			byte[] buffer1 = BitConverter.GetBytes(this._MainVertion);
			byte[] buffer2 = BitConverter.GetBytes(this._AssistantVertion);
			byte[] buffer = new byte[4];
			buffer1.CopyTo(buffer,0);
			buffer2.CopyTo(buffer,2);
			// This reverses the int constructor on the same machine, so new
			// TBFileVertion(v.ToInt32()) gives back the same two parts.
			return BitConverter.ToInt32(buffer,0);
		}

        public int Compare(TBFileVertion p_vertion)
		{
			short main = p_vertion.MainVertion;
			short assistant  = p_vertion.AssistantVertion;
			// A null argument throws NullReferenceException when its properties are read.
			return this.Compare(main,assistant);
		}

		public int Compare(short p_iMain,short p_iAssistant)
		{
			// Returns 1, 0 or -1, comparing the assistant part only when the main parts match: 2.0
			// against 1.9 gives 1, and 1.3 against 1.5 gives -1.
			if(this._MainVertion>p_iMain)
				return 1;
			if(this._MainVertion==p_iMain && this._AssistantVertion>p_iAssistant)
				return 1;
			if(this._MainVertion==p_iMain && this._AssistantVertion==p_iAssistant)
				return 0;
			return -1;

		}
	}
}
