/*
 * Rewrites the text of a fixed set of report table cells in place just before the table is drawn,
 * and releases designer-created components when the report is disposed. The BeforePrint handler
 * visits thirty-seven cells, from xrtc0000 to xrtc3636, and applies the same two-branch rule to
 * each one. A cell whose text is exactly "0" is cleared. Any other non-empty text is parsed as a
 * double-precision number and written back with the "N" format. The cells share no state, and none
 * reads another, so the order of the blocks has no effect on the result.
 */
using System;
using DevExpress.XtraReports.UI;

namespace ElnoTro.TBCommonControl
{
	public partial class XRepTable2A1 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Runs before the table prints and overwrites each cell's Text, so whatever the cell held
		/// from binding is replaced by its display form. Because the rule is the same for every
		/// cell, a change to the formatting has to be repeated in each block to keep the columns
		/// consistent.
		/// </summary>
		private void xrTable3_BeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			
			// The test is exact string equality. Text such as "0.00", "0.0" or " 0" skips this
			// branch and goes to the formatting branch, where it is printed as a formatted zero,
			// for example "0.00" under an en-US culture, instead of being blank.
			if(xrtc0000.Text == "0")
			{
				xrtc0000.Text="";
			}
			else if(xrtc0000.Text != "")
			{
				// Convert.ToDouble parses with the current culture. Under en-US, "1234.5" becomes
				// 1234.5 and prints as "1,234.50". Text that is not a number throws a
				// FormatException, which ends the handler and leaves every later cell unformatted.
				xrtc0000.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0000.Text));
			}

			// This cell and every cell after it repeat the rule above unchanged. Each block reads
			// and writes only its own cell.
			if(xrtc0101.Text == "0")
			{
				xrtc0101.Text="";
			}
			else if(xrtc0101.Text != "")
			{
				xrtc0101.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0101.Text));
			}

			if(xrtc0202.Text == "0")
			{
				xrtc0202.Text="";
			}
			else if(xrtc0202.Text != "")
			{
				xrtc0202.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0202.Text));
			}

			if(xrtc0303.Text == "0")
			{
				xrtc0303.Text="";
			}
			else if(xrtc0303.Text != "")
			{
				xrtc0303.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0303.Text));
			}

			if(xrtc0404.Text == "0")
			{
				xrtc0404.Text="";
			}
			else if(xrtc0404.Text != "")
			{
				xrtc0404.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0404.Text));
			}

			if(xrtc0505.Text == "0")
			{
				xrtc0505.Text="";
			}
			else if(xrtc0505.Text != "")
			{
				xrtc0505.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0505.Text));
			}

			if(xrtc0606.Text == "0")
			{
				xrtc0606.Text="";
			}
			else if(xrtc0606.Text != "")
			{
				xrtc0606.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0606.Text));
			}

			if(xrtc0707.Text == "0")
			{
				xrtc0707.Text="";
			}
			else if(xrtc0707.Text != "")
			{
				xrtc0707.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0707.Text));
			}

			if(xrtc0808.Text == "0")
			{
				xrtc0808.Text="";
			}
			else if(xrtc0808.Text != "")
			{
				xrtc0808.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0808.Text));
			}

			if(xrtc0909.Text == "0")
			{
				xrtc0909.Text="";
			}
			else if(xrtc0909.Text != "")
			{
				xrtc0909.Text = string.Format("{0:N}", Convert.ToDouble(xrtc0909.Text));
			}

			if(xrtc1010.Text == "0")
			{
				xrtc1010.Text="";
			}
			else if(xrtc1010.Text != "")
			{
				xrtc1010.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1010.Text));
			}

			if(xrtc1111.Text == "0")
			{
				xrtc1111.Text="";
			}
			else if(xrtc1111.Text != "")
			{
				xrtc1111.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1111.Text));
			}

			if(xrtc1212.Text == "0")
			{
				xrtc1212.Text="";
			}
			else if(xrtc1212.Text != "")
			{
				xrtc1212.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1212.Text));
			}

			if(xrtc1313.Text == "0")
			{
				xrtc1313.Text="";
			}
			else if(xrtc1313.Text != "")
			{
				xrtc1313.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1313.Text));
			}

			if(xrtc1414.Text == "0")
			{
				xrtc1414.Text="";
			}
			else if(xrtc1414.Text != "")
			{
				xrtc1414.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1414.Text));
			}

			if(xrtc1515.Text == "0")
			{
				xrtc1515.Text="";
			}
			else if(xrtc1515.Text != "")
			{
				xrtc1515.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1515.Text));
			}

			if(xrtc1616.Text == "0")
			{
				xrtc1616.Text="";
			}
			else if(xrtc1616.Text != "")
			{
				xrtc1616.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1616.Text));
			}

			if(xrtc1717.Text == "0")
			{
				xrtc1717.Text="";
			}
			else if(xrtc1717.Text != "")
			{
				xrtc1717.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1717.Text));
			}

			if(xrtc1818.Text == "0")
			{
				xrtc1818.Text="";
			}
			else if(xrtc1818.Text != "")
			{
				xrtc1818.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1818.Text));
			}

			if(xrtc1919.Text == "0")
			{
				xrtc1919.Text="";
			}
			else if(xrtc1919.Text != "")
			{
				xrtc1919.Text = string.Format("{0:N}", Convert.ToDouble(xrtc1919.Text));
			}

			if(xrtc2020.Text == "0")
			{
				xrtc2020.Text="";
			}
			else if(xrtc2020.Text != "")
			{
				xrtc2020.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2020.Text));
			}

			if(xrtc2121.Text == "0")
			{
				xrtc2121.Text="";
			}
			else if(xrtc2121.Text != "")
			{
				xrtc2121.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2121.Text));
			}

			if(xrtc2222.Text == "0")
			{
				xrtc2222.Text="";
			}
			else if(xrtc2222.Text != "")
			{
				xrtc2222.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2222.Text));
			}

			if(xrtc2323.Text == "0")
			{
				xrtc2323.Text="";
			}
			else if(xrtc2323.Text != "")
			{
				xrtc2323.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2323.Text));
			}

			if(xrtc2424.Text == "0")
			{
				xrtc2424.Text="";
			}
			else if(xrtc2424.Text != "")
			{
				xrtc2424.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2424.Text));
			}

			if(xrtc2525.Text == "0")
			{
				xrtc2525.Text="";
			}
			else if(xrtc2525.Text != "")
			{
				xrtc2525.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2525.Text));
			}
			
			if(xrtc2626.Text == "0")
			{
				xrtc2626.Text="";
			}
			else if(xrtc2626.Text != "")
			{
				xrtc2626.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2626.Text));
			}

			if(xrtc2727.Text == "0")
			{
				xrtc2727.Text="";
			}
			else if(xrtc2727.Text != "")
			{
				xrtc2727.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2727.Text));
			}

			if(xrtc2828.Text == "0")
			{
				xrtc2828.Text="";
			}
			else if(xrtc2828.Text != "")
			{
				xrtc2828.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2828.Text));
			}

			if(xrtc2929.Text == "0")
			{
				xrtc2929.Text="";
			}
			else if(xrtc2929.Text != "")
			{
				xrtc2929.Text = string.Format("{0:N}", Convert.ToDouble(xrtc2929.Text));
			}

			if(xrtc3030.Text == "0")
			{
				xrtc3030.Text="";
			}
			else if(xrtc3030.Text != "")
			{
				xrtc3030.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3030.Text));
			}

			if(xrtc3131.Text == "0")
			{
				xrtc3131.Text="";
			}
			else if(xrtc3131.Text != "")
			{
				xrtc3131.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3131.Text));
			}

			if(xrtc3232.Text == "0")
			{
				xrtc3232.Text="";
			}
			else if(xrtc3232.Text != "")
			{
				xrtc3232.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3232.Text));
			}

			if(xrtc3333.Text == "0")
			{
				xrtc3333.Text="";
			}
			else if(xrtc3333.Text != "")
			{
				xrtc3333.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3333.Text));
			}

			if(xrtc3434.Text == "0")
			{
				xrtc3434.Text="";
			}
			else if(xrtc3434.Text != "")
			{
				xrtc3434.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3434.Text));
			}

			if(xrtc3535.Text == "0")
			{
				xrtc3535.Text="";
			}
			else if(xrtc3535.Text != "")
			{
				xrtc3535.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3535.Text));
			}

			if(xrtc3636.Text == "0")
			{
				xrtc3636.Text="";
			}
			else if(xrtc3636.Text != "")
			{
				// This is the last cell handled. Cells in the table that are not listed here keep
				// their text exactly as bound.
				xrtc3636.Text = string.Format("{0:N}", Convert.ToDouble(xrtc3636.Text));
			}
		}
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call. On the finalizer path it is false,
			// and the managed components must not be touched there.
			if( disposing )
			{
				// components is null when the designer created no components, and this check keeps
				// Dispose from failing in that case.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base report always releases its own resources after the
			// components are disposed.
			base.Dispose( disposing );
		}
	}
}
