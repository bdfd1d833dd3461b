/*
 * Fills time drop-down lists for the dinner and night ranges whenever one is clicked, and switches
 * the glucose target fields off while ketone mode is checked. It also resets the glucose entry
 * time and, when the night checkbox is clicked, copies stored target limits into the min/max
 * boxes. These handlers share form state: drEmpData, drEmpGlucose and isGlucoseNew. When that
 * state is filled is decided elsewhere; the night-checkbox handler reads drEmpData and
 * drEmpGlucose and calls edtDataTargetCalc after filling the boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using Menporul.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexUserManager : Form
    {
		#region glu 추가 메뉴
		
		//식전 최대.
		private void Dinner_Pre_max_Click(object sender, System.EventArgs e)
		{
			// The list is cleared and rebuilt on every click, so repeated clicks never pile up
			// duplicates; it holds 13 half-hour slots, since 18:00 to 24:00 is 12 steps of 30
			// minutes plus the starting slot.
			Dinner_Pre_max.Items.Clear();
			Dinner_Pre_max.Items.Add("18:00");
			Dinner_Pre_max.Items.Add("18:30");
			Dinner_Pre_max.Items.Add("19:00");
			Dinner_Pre_max.Items.Add("19:30");
			Dinner_Pre_max.Items.Add("20:00");
			Dinner_Pre_max.Items.Add("20:30");
			Dinner_Pre_max.Items.Add("21:00");
			Dinner_Pre_max.Items.Add("21:30");
			Dinner_Pre_max.Items.Add("22:00");
			Dinner_Pre_max.Items.Add("22:30");
			Dinner_Pre_max.Items.Add("23:00");
			Dinner_Pre_max.Items.Add("23:30");
			Dinner_Pre_max.Items.Add("24:00");
			
		}
		
		//식후 최소.
		private void Dinner_Post_min_Click(object sender, System.EventArgs e)
		{
			// Same rebuild-on-click pattern and the same 13 slots as Dinner_Pre_max.
			Dinner_Post_min.Items.Clear();
			Dinner_Post_min.Items.Add("18:00");
			Dinner_Post_min.Items.Add("18:30");
			Dinner_Post_min.Items.Add("19:00");
			Dinner_Post_min.Items.Add("19:30");
			Dinner_Post_min.Items.Add("20:00");
			Dinner_Post_min.Items.Add("20:30");
			Dinner_Post_min.Items.Add("21:00");
			Dinner_Post_min.Items.Add("21:30");
			Dinner_Post_min.Items.Add("22:00");
			Dinner_Post_min.Items.Add("22:30");
			Dinner_Post_min.Items.Add("23:00");
			Dinner_Post_min.Items.Add("23:30");
			Dinner_Post_min.Items.Add("24:00");
		}
		
		//식후 최대.
		private void Dinner_Post_max_Click(object sender, System.EventArgs e)
		{
			// Same 13 slots from 18:00 to 24:00, rebuilt from scratch on each click.
			Dinner_Post_max.Items.Clear();
			Dinner_Post_max.Items.Add("18:00");
			Dinner_Post_max.Items.Add("18:30");
			Dinner_Post_max.Items.Add("19:00");
			Dinner_Post_max.Items.Add("19:30");
			Dinner_Post_max.Items.Add("20:00");
			Dinner_Post_max.Items.Add("20:30");
			Dinner_Post_max.Items.Add("21:00");
			Dinner_Post_max.Items.Add("21:30");
			Dinner_Post_max.Items.Add("22:00");
			Dinner_Post_max.Items.Add("22:30");
			Dinner_Post_max.Items.Add("23:00");
			Dinner_Post_max.Items.Add("23:30");
			Dinner_Post_max.Items.Add("24:00");
		}
		
		//수면 최소
		private void Night_min_Click(object sender, System.EventArgs e)
		{
			// This range crosses midnight: 8 slots from 20:00 to 23:30, then 12 from 0:00 to 5:30,
			// for 20 in all; midnight is written "0:00" here but "24:00" in the dinner lists.
			Night_min.Items.Clear();
			Night_min.Items.Add("20:00");//수면
			Night_min.Items.Add("20:30");
			Night_min.Items.Add("21:00");
			Night_min.Items.Add("21:30");
			Night_min.Items.Add("22:00");
			Night_min.Items.Add("22:30");
			Night_min.Items.Add("23:00");
			Night_min.Items.Add("23:30");
			Night_min.Items.Add("0:00");
			Night_min.Items.Add("0:30");
			Night_min.Items.Add("1:00");
			Night_min.Items.Add("1:30");
			Night_min.Items.Add("2:00");
			Night_min.Items.Add("2:30");
			Night_min.Items.Add("3:00");
			Night_min.Items.Add("3:30");
			Night_min.Items.Add("4:00");
			Night_min.Items.Add("4:30");
			Night_min.Items.Add("5:00");
			Night_min.Items.Add("5:30");
		}
		
		//수면 최대.
		private void Night_max_Click(object sender, System.EventArgs e)
		{
			// Identical 20-slot list to Night_min, also rebuilt on every click.
			Night_max.Items.Clear();
			Night_max.Items.Add("20:00");//수면
			Night_max.Items.Add("20:30");
			Night_max.Items.Add("21:00");
			Night_max.Items.Add("21:30");
			Night_max.Items.Add("22:00");
			Night_max.Items.Add("22:30");
			Night_max.Items.Add("23:00");
			Night_max.Items.Add("23:30");
			Night_max.Items.Add("0:00");
			Night_max.Items.Add("0:30");
			Night_max.Items.Add("1:00");
			Night_max.Items.Add("1:30");
			Night_max.Items.Add("2:00");
			Night_max.Items.Add("2:30");
			Night_max.Items.Add("3:00");
			Night_max.Items.Add("3:30");
			Night_max.Items.Add("4:00");
			Night_max.Items.Add("4:30");
			Night_max.Items.Add("5:00");
			Night_max.Items.Add("5:30");
		}
		
		//케톤 또는 혈당으로 구분.
		void chkEmpDataKetone_CheckedChanged(object sender, System.EventArgs e)
		{
			// The three controls are always set to the opposite of the checkbox, so checking
			// ketone hides them and unchecking shows them again.
			edtDataTargetMin.Visible = !chkEmpDataKetone.Checked;
			edtDataTargetMax.Visible = !chkEmpDataKetone.Checked;
			txtDataTarget1.Visible = !chkEmpDataKetone.Checked;
		}
		
		void chkUnit1_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		
		void chkUnit2_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		
		void btnGlucoseNew_Click(object sender, System.EventArgs e)
		{
			// Only the flag and the picker time change here; the picker takes the current local
			// time.
			isGlucoseNew = true;
			dtpGlucose.Value = DateTime.Now;
		}
		
		void pMeal_Click(object sender, System.EventArgs e)
		{
			
		}
		
		void chkMealNight_Click(object sender, System.EventArgs e)
		{
			try {
				// Nothing runs unless a row is loaded and its "삭제예약" value reads "1"; drEmpGlucose
				// is not checked for null, so a null row there ends in the catch below.
				if (drEmpData != null) {
					if (drEmpData["삭제예약"].ToString() == "1") {
						// This is set before the limits are chosen, whichever branch follows.
						chkMealPrePostNone.Checked = true;
						// Night limits win over meal limits, and pre-meal wins over post-meal; if
						// neither meal box is checked, the boxes keep their old text but
						// edtDataTargetCalc still runs.
						if( chkMealNight.Checked ) {
							edtDataTargetMin.Text = drEmpGlucose["NightS_min"].ToString();
							edtDataTargetMax.Text = drEmpGlucose["NightS_max"].ToString();
						}
						else {
							if (chkMealPre.Checked) {
								edtDataTargetMin.Text = drEmpGlucose["Pre_meal_min"].ToString();
								edtDataTargetMax.Text = drEmpGlucose["Pre_meal_max"].ToString();
							} else if (chkMealPost.Checked) {
								edtDataTargetMin.Text = drEmpGlucose["Post_meal_min"].ToString();
								edtDataTargetMax.Text = drEmpGlucose["Post_meal_max"].ToString();
							}
						}
						edtDataTargetCalc();
					}
				}
			} // end try
			catch (Exception ex) {
				// Any exception, such as a missing column, is handed to cs.logError and not
				// rethrown, so fields set before the failure stay changed.
				cs.logError(ex, "[ERROR   ]");
			}
		}
		
		void chkMealNight_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		
		void chkMealPrePostNone_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
	
		#endregion
		
		void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only tab 0 triggers a repaint of the grid.
			if (tabControl1.SelectedIndex == 0) {
				gvEmpDataList.Invalidate();
			}
		}
		
		void gvEmpDataList_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			
		}
		
		void label47_Click(object sender, EventArgs e)
		{
			
		}
		
		void label46_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer's components container is released only on an explicit dispose; the
			// base call runs in both cases.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
