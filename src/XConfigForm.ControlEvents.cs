/*
 * Wires the configuration form's per-channel controls to stored settings and to live commands sent
 * through fg_CM11. For each channel, a numeric box stores an off delay and a check box stores a
 * can-dim flag, both in zero-based arrays, so channel n lands in slot n-1. Changing the check box
 * also refreshes the button states, passing the current XSerial.IsOpen value. The On, Off, Dim and
 * Brighten buttons send commands to the shared house code fg_hc and the channel's one-based unit
 * number. Dim and Brighten read the shared step boxes at click time, and changing either step box
 * also updates the matching default on fg_CM11.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.IO.Ports;

#endregion
namespace X10Plugin
{
	/// <summary>
	/// Configuration Form for X10 Plugin
	/// </summary>
	public partial class XConfigForm : System.Windows.Forms.Form
	{
    	#region Control Event Handling
		/// <summary>
		/// Channel 4's flag goes to index 3 because the array counts from zero while unit numbers
		/// start at 1.
		/// </summary>
		private void chkCH04CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[3] = chkCH04CanDim.Checked;
			// Button states are recomputed after each flag change, given the new flag and whether
			// XSerial is open, so the channel's buttons do not wait for a port change to reflect
			// it.
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH04_Click(object sender, System.EventArgs e)
		{
			// Addresses unit 4 under whatever house code fg_hc holds at click time, so changing
			// fg_hc redirects every channel button on the form at once.
			fg_CM11.TurnDeviceOFF(fg_hc,4);
		}

		private void bttnOnCH04_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,4);
		}

		private void bttnDimCH04_Click(object sender, System.EventArgs e)
		{
			// The decimal value of nudDimBy is cast to int, which truncates toward zero, so 12.9
			// would be sent as 12. The step is read fresh on each click rather than cached.
			fg_CM11.DIMDeviceByPcnt(fg_hc,4,(int)nudDimBy.Value);
		}

		private void bttnBrtCH04_Click(object sender, System.EventArgs e)
		{
			// Brightening uses its own shared step box, nudBrtBy, and is independent of the dim
			// step.
			fg_CM11.BRTDeviceByPcnt(fg_hc,4,(int)nudBrtBy.Value);
		}		

		private void nudCH05_ValueChanged(object sender, System.EventArgs e)
		{
			// Channel 5's delay is stored at index 4. The cast truncates the decimal, and no range
			// check is made here, so the stored value is limited only by the control's own Minimum
			// and Maximum.
			fg_offdelays[4] = (int)nudCH05.Value;
		}

		private void chkCH05CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same zero-based slot as the delay: index 4 for unit 5.
			fg_candims[4] = chkCH05CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH05_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,5);
		}

		private void bttnOnCH05_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,5);
		}

		private void bttnDimCH05_Click(object sender, System.EventArgs e)
		{
			// With nudDimBy at 25, clicking this button calls DIMDeviceByPcnt(fg_hc, 5, 25).
			fg_CM11.DIMDeviceByPcnt(fg_hc,5,(int)nudDimBy.Value);
		}

		private void bttnBrtCH05_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,5,(int)nudBrtBy.Value);
		}		

		private void nudCH06_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[5] = (int)nudCH06.Value;
		}

		private void chkCH06CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[5] = chkCH06CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH06_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,6);
		}

		private void bttnOnCH06_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,6);
		}

		private void bttnDimCH06_Click(object sender, System.EventArgs e)
		{
			// Each Dim button differs only in the unit number passed, here 6; the percentage
			// always comes from the one shared box.
			fg_CM11.DIMDeviceByPcnt(fg_hc,6,(int)nudDimBy.Value);
		}

		private void bttnBrtCH06_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,6,(int)nudBrtBy.Value);
		}		

		private void nudCH07_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[6] = (int)nudCH07.Value;
		}

		private void chkCH07CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[6] = chkCH07CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH07_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,7);
		}

		private void bttnOnCH07_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,7);
		}

		private void bttnDimCH07_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,7,(int)nudDimBy.Value);
		}

		private void bttnBrtCH07_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,7,(int)nudBrtBy.Value);
		}		

		private void nudCH08_ValueChanged(object sender, System.EventArgs e)
		{
			// Channel 8 maps to fg_offdelays[7]. The one-step offset between array index and unit
			// number holds for every channel up to 16.
			fg_offdelays[7] = (int)nudCH08.Value;
		}

		private void chkCH08CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[7] = chkCH08CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH08_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,8);
		}

		private void bttnOnCH08_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,8);
		}

		private void bttnDimCH08_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,8,(int)nudDimBy.Value);
		}

		private void bttnBrtCH08_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,8,(int)nudBrtBy.Value);
		}		

		private void nudCH09_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[8] = (int)nudCH09.Value;
		}

		private void chkCH09CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[8] = chkCH09CanDim.Checked;
			// Slot 8 belongs to unit 9. Unit numbers are passed to fg_CM11 as-is, while array
			// indices subtract one.
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH09_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,9);
		}

		private void bttnOnCH09_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,9);
		}

		private void bttnDimCH09_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,9,(int)nudDimBy.Value);
		}

		private void bttnBrtCH09_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,9,(int)nudBrtBy.Value);
		}		

		private void nudCH10_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[9] = (int)nudCH10.Value;
		}

		private void chkCH10CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[9] = chkCH10CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH10_Click(object sender, System.EventArgs e)
		{
			// Unit 10 is passed as a literal, so renumbering a channel means changing both its
			// array indices and these unit numbers.
			fg_CM11.TurnDeviceOFF(fg_hc,10);
		}

		private void bttnOnCH10_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,10);
		}

		private void bttnDimCH10_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,10,(int)nudDimBy.Value);
		}

		private void bttnBrtCH10_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,10,(int)nudBrtBy.Value);
		}		

		private void nudCH11_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[10] = (int)nudCH11.Value;
		}

		private void chkCH11CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[10] = chkCH11CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH11_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,11);
		}

		private void bttnOnCH11_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,11);
		}

		private void bttnDimCH11_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,11,(int)nudDimBy.Value);
		}

		private void bttnBrtCH11_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,11,(int)nudBrtBy.Value);
		}		

		private void nudCH12_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[11] = (int)nudCH12.Value;
		}

		private void chkCH12CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[11] = chkCH12CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH12_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,12);
		}

		private void bttnOnCH12_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,12);
		}

		private void bttnDimCH12_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,12,(int)nudDimBy.Value);
		}

		private void bttnBrtCH12_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,12,(int)nudBrtBy.Value);
		}		

		private void nudCH13_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[12] = (int)nudCH13.Value;
		}

		private void chkCH13CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[12] = chkCH13CanDim.Checked;
			// Refreshing happens after the array write, so setBttnStates sees the updated flag for
			// channel 13.
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH13_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,13);
		}

		private void bttnOnCH13_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,13);
		}

		private void bttnDimCH13_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,13,(int)nudDimBy.Value);
		}

		private void bttnBrtCH13_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,13,(int)nudBrtBy.Value);
		}		

		private void nudCH14_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[13] = (int)nudCH14.Value;
		}

		private void chkCH14CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[13] = chkCH14CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH14_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,14);
		}

		private void bttnOnCH14_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,14);
		}

		private void bttnDimCH14_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,14,(int)nudDimBy.Value);
		}

		private void bttnBrtCH14_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,14,(int)nudBrtBy.Value);
		}		

		private void nudCH15_ValueChanged(object sender, System.EventArgs e)
		{
			fg_offdelays[14] = (int)nudCH15.Value;
		}

		private void chkCH15CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[14] = chkCH15CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH15_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,15);
		}

		private void bttnOnCH15_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,15);
		}

		private void bttnDimCH15_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,15,(int)nudDimBy.Value);
		}

		private void bttnBrtCH15_Click(object sender, System.EventArgs e)
		{
			fg_CM11.BRTDeviceByPcnt(fg_hc,15,(int)nudBrtBy.Value);
		}		

		private void nudCH16_ValueChanged(object sender, System.EventArgs e)
		{
			// Channel 16 uses index 15, so both fg_offdelays and fg_candims need at least 16 slots
			// for these handlers to avoid an index error.
			fg_offdelays[15] = (int)nudCH16.Value;
		}

		private void chkCH16CanDim_CheckedChanged(object sender, System.EventArgs e)
		{
			fg_candims[15] = chkCH16CanDim.Checked;
			setBttnStates(XSerial.IsOpen);
		}

		private void bttnOffCH16_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceOFF(fg_hc,16);
		}

		private void bttnOnCH16_Click(object sender, System.EventArgs e)
		{
			fg_CM11.TurnDeviceON(fg_hc,16);
		}

		private void bttnDimCH16_Click(object sender, System.EventArgs e)
		{
			fg_CM11.DIMDeviceByPcnt(fg_hc,16,(int)nudDimBy.Value);
		}

		private void bttnBrtCH16_Click(object sender, System.EventArgs e)
		{
			// Unit 16 is the highest unit number any button here sends.
			fg_CM11.BRTDeviceByPcnt(fg_hc,16,(int)nudBrtBy.Value);
		}


		private void nudDimBy_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps fg_CM11.DefaultDIM in step with the box. The Dim buttons still pass the box
			// value explicitly on each click, so both paths agree.
			fg_CM11.DefaultDIM = (int)nudDimBy.Value;
		}

		private void nudBrtBy_ValueChanged(object sender, System.EventArgs e)
		{
			// Mirrors the dim handler for the brighten default, again truncating the decimal to
			// int.
			fg_CM11.DefaultBRT = (int)nudBrtBy.Value;
		}		
		#endregion
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call. On the finalizer
			// path, where disposing is false, they are left alone.
			if( disposing )
			{
				// Guards against a null components container before disposing it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form call runs last, after the container has been disposed.
			base.Dispose( disposing );
		}
        #endregion
	}
}
