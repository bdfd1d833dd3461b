/*
 * Manages a user list form: it loads icons and grid alignment, deletes the selected user, and
 * opens a set of modal dialogs. It also fills break, lunch, dinner and night time combo boxes with
 * half-hour strings through reloadcombox. combo_SelectedValueChanged ties those combos in fixed
 * pairs, so picking a time in one replaces its partner's whole list with just that time. The form
 * fields isTimeComboChange, isComboLinked and isLinkReady decide whether that linking runs. The
 * per-combo _Click handlers refill a combo's full list, so a combo that linking narrowed to one
 * value can be chosen freely again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex {
    public partial class FormNorrodexUserManager : Form {
        /// <summary>
        /// Everything sits in one try. If any of the three icon files is missing under
        /// Application.StartupPath, Image.FromFile throws, the error is logged, and both the grid
        /// alignment and reloadcombox are skipped. The combos then lack every item reloadcombox
        /// would have added.
        /// </summary>
        private void FormNorrodexUserManager_Load(object sender, EventArgs e) {
            try {
                // The casts to Bitmap hold because Image.FromFile returns a Bitmap for raster
                // files such as PNG. The three images stay in members of the form for use outside
                // this method.
                imgKetone = (Bitmap)Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "ketone16.png"));
                imgCS = (Bitmap)Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "cs16.png"));
                imgKetoneCS = (Bitmap)Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "ketonecs16.png"));

                // Centres every column and header; the two alignments set just after it keep
                // colKetone right and Column15 left.
                for (int c = 0; c < gvEmpDataList.Columns.Count; c++) {
                    gvEmpDataList.Columns[c].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gvEmpDataList.Columns[c].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                colKetone.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Column15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Runs only after all three images and the column styles succeed, since an earlier
                // throw jumps straight to the catch.
                reloadcombox();
            } catch (Exception ex) {
                // Failures are only logged through cs.logError. Load still returns normally, so
                // the form opens with whatever setup finished before the throw.
                cs.logError(ex, "[ERROR   ]");
            }
        }

        private void gvEmpDataList_CellValueChanged(object sender, DataGridViewCellEventArgs e) {

         }
        /// <summary>
        /// Appends items without clearing first, so a second call would list every time twice in
        /// each combo. Values are plain strings in half-hour steps with no leading zero on the
        /// hour. Neighbouring windows share an end value: break runs 5:00 to 11:30 (14 items),
        /// lunch 11:30 to 18:00 (14), dinner 18:00 to the string 24:00 (13).
        /// </summary>
        public void reloadcombox()
        {
            // The same 14 break strings go to all four break combos. Break_Pre_min_Click and the
            // other break click handlers restore exactly this list.
            Break_Pre_min.Items.Add("5:00");
            Break_Pre_min.Items.Add("5:30");
            Break_Pre_min.Items.Add("6:00");
            Break_Pre_min.Items.Add("6:30");
            Break_Pre_min.Items.Add("7:00");
            Break_Pre_min.Items.Add("7:30");
            Break_Pre_min.Items.Add("8:00");
            Break_Pre_min.Items.Add("8:30");
            Break_Pre_min.Items.Add("9:00");
            Break_Pre_min.Items.Add("9:30");
            Break_Pre_min.Items.Add("10:00");
            Break_Pre_min.Items.Add("10:30");
            Break_Pre_min.Items.Add("11:00");
            Break_Pre_min.Items.Add("11:30");

            Break_Pre_max.Items.Add("5:00");
            Break_Pre_max.Items.Add("5:30");
            Break_Pre_max.Items.Add("6:00");
            Break_Pre_max.Items.Add("6:30");
            Break_Pre_max.Items.Add("7:00");
            Break_Pre_max.Items.Add("7:30");
            Break_Pre_max.Items.Add("8:00");
            Break_Pre_max.Items.Add("8:30");
            Break_Pre_max.Items.Add("9:00");
            Break_Pre_max.Items.Add("9:30");
            Break_Pre_max.Items.Add("10:00");
            Break_Pre_max.Items.Add("10:30");
            Break_Pre_max.Items.Add("11:00");
            Break_Pre_max.Items.Add("11:30");
     
            Break_Post_min.Items.Add("5:00");
            Break_Post_min.Items.Add("5:30");
            Break_Post_min.Items.Add("6:00");
            Break_Post_min.Items.Add("6:30");
            Break_Post_min.Items.Add("7:00");
            Break_Post_min.Items.Add("7:30");
            Break_Post_min.Items.Add("8:00");
            Break_Post_min.Items.Add("8:30");
            Break_Post_min.Items.Add("9:00");
            Break_Post_min.Items.Add("9:30");
            Break_Post_min.Items.Add("10:00");
            Break_Post_min.Items.Add("10:30");
            Break_Post_min.Items.Add("11:00");
            Break_Post_min.Items.Add("11:30");

            Break_Post_max.Items.Add("5:00");
            Break_Post_max.Items.Add("5:30");
            Break_Post_max.Items.Add("6:00");
            Break_Post_max.Items.Add("6:30");
            Break_Post_max.Items.Add("7:00");
            Break_Post_max.Items.Add("7:30");
            Break_Post_max.Items.Add("8:00");
            Break_Post_max.Items.Add("8:30");
            Break_Post_max.Items.Add("9:00");
            Break_Post_max.Items.Add("9:30");
            Break_Post_max.Items.Add("10:00");
            Break_Post_max.Items.Add("10:30");
            Break_Post_max.Items.Add("11:00");
            Break_Post_max.Items.Add("11:30");

            // Lunch starts at 11:30, the last break value, which matches the Break_Post_max and
            // Lunch_Pre_min pairing in combo_SelectedValueChanged.
            Lunch_Pre_min.Items.Add("11:30");
            Lunch_Pre_min.Items.Add("12:00");
            Lunch_Pre_min.Items.Add("12:30");
            Lunch_Pre_min.Items.Add("13:00");
            Lunch_Pre_min.Items.Add("13:30");
            Lunch_Pre_min.Items.Add("14:00");
            Lunch_Pre_min.Items.Add("14:30");
            Lunch_Pre_min.Items.Add("15:00");
            Lunch_Pre_min.Items.Add("15:30");
            Lunch_Pre_min.Items.Add("16:00");
            Lunch_Pre_min.Items.Add("16:30");
            Lunch_Pre_min.Items.Add("17:00");
            Lunch_Pre_min.Items.Add("17:30");
            Lunch_Pre_min.Items.Add("18:00");

            Lunch_Pre_max.Items.Add("11:30");
            Lunch_Pre_max.Items.Add("12:00");
            Lunch_Pre_max.Items.Add("12:30");
            Lunch_Pre_max.Items.Add("13:00");
            Lunch_Pre_max.Items.Add("13:30");
            Lunch_Pre_max.Items.Add("14:00");
            Lunch_Pre_max.Items.Add("14:30");
            Lunch_Pre_max.Items.Add("15:00");
            Lunch_Pre_max.Items.Add("15:30");
            Lunch_Pre_max.Items.Add("16:00");
            Lunch_Pre_max.Items.Add("16:30");
            Lunch_Pre_max.Items.Add("17:00");
            Lunch_Pre_max.Items.Add("17:30");
            Lunch_Pre_max.Items.Add("18:00");

            Lunch_Post_min.Items.Add("11:30");
            Lunch_Post_min.Items.Add("12:00");
            Lunch_Post_min.Items.Add("12:30");
            Lunch_Post_min.Items.Add("13:00");
            Lunch_Post_min.Items.Add("13:30");
            Lunch_Post_min.Items.Add("14:00");
            Lunch_Post_min.Items.Add("14:30");
            Lunch_Post_min.Items.Add("15:00");
            Lunch_Post_min.Items.Add("15:30");
            Lunch_Post_min.Items.Add("16:00");
            Lunch_Post_min.Items.Add("16:30");
            Lunch_Post_min.Items.Add("17:00");
            Lunch_Post_min.Items.Add("17:30");
            Lunch_Post_min.Items.Add("18:00");

            Lunch_Post_max.Items.Add("11:30");
            Lunch_Post_max.Items.Add("12:00");
            Lunch_Post_max.Items.Add("12:30");
            Lunch_Post_max.Items.Add("13:00");
            Lunch_Post_max.Items.Add("13:30");
            Lunch_Post_max.Items.Add("14:00");
            Lunch_Post_max.Items.Add("14:30");
            Lunch_Post_max.Items.Add("15:00");
            Lunch_Post_max.Items.Add("15:30");
            Lunch_Post_max.Items.Add("16:00");
            Lunch_Post_max.Items.Add("16:30");
            Lunch_Post_max.Items.Add("17:00");
            Lunch_Post_max.Items.Add("17:30");
            Lunch_Post_max.Items.Add("18:00");

            // Dinner starts at 18:00, the last lunch value, and ends on the string 24:00 rather
            // than 0:00. That gives 13 items, one fewer than the break and lunch lists.
            Dinner_Pre_min.Items.Add("18:00");
            Dinner_Pre_min.Items.Add("18:30");
            Dinner_Pre_min.Items.Add("19:00");
            Dinner_Pre_min.Items.Add("19:30");
            Dinner_Pre_min.Items.Add("20:00");
            Dinner_Pre_min.Items.Add("20:30");
            Dinner_Pre_min.Items.Add("21:00");
            Dinner_Pre_min.Items.Add("21:30");
            Dinner_Pre_min.Items.Add("22:00");
            Dinner_Pre_min.Items.Add("22:30");
            Dinner_Pre_min.Items.Add("23:00");
            Dinner_Pre_min.Items.Add("23:30");
            Dinner_Pre_min.Items.Add("24:00");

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

            // The night list crosses midnight: after 23:30 it restarts at 0:00 and runs to 5:30,
            // 20 items in all. Its list order therefore differs from both text order and
            // time-of-day order.
            Night_min.Items.Add("20:00");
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

            // Night_max holds the same 20 strings, but it is paired with Break_Pre_min. Once
            // linking runs, it can end up holding a break time that this list never contains.
            Night_max.Items.Add("20:00");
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

        /// <summary>
        /// The message box here covers a missing selection. doEmpDelete has its own null check that
        /// shows a toast instead; that check is only reached when doEmpDelete is called directly.
        /// </summary>
        private void btnEmpInfoDelete_Click(object sender, EventArgs e) {
            if (drEmp == null) {
                cs.doMsgShow("Usuário deve estar selecionado.");
                return;
            }
            try {
                // doEmpDelete catches failures of both deletes itself. This catch covers what
                // escapes, such as a column missing from the row when idx or 아이디 is read.
                doEmpDelete(drEmp);
            } catch (Exception ex) {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Deletes a patient in two separate steps: first the row in 인원_목록 by idx, then that
        /// patient's target_range rows by the 아이디 value. Each step has its own try; the ranges
        /// are deleted only once the patient row is.
        /// </summary>
        public void doEmpDelete(DataRow dr) {
            if (dr == null) {
                doToast("Não é possível registrar o usuário");
                return;
            }
            // Both values are read before the confirmation prompt, outside any try. A DBNull field
            // turns into an empty string here, and the second delete would then match target_range
            // rows whose 아이디 is empty.
            string idx = dr["idx"].ToString();
            string userId = dr["아이디"].ToString();
            // Any answer other than Yes ends the method with nothing deleted and no message.
            if (cs.doMsgShow("Deseja apagar " + userId + "?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                try {
                    DMDB db = new DMDB("");
                    // Single quotes are doubled so the value stays inside the SQL string literal:
                    // an idx of 12'3 becomes '12''3'.
                    string query = "delete FROM 인원_목록 where idx = '" + idx.Replace("'", "''") + "'";
                    string deleted;
                    // sqlExec signals failure through its return value. On false the method
                    // returns at once, so reloadTotal, the toast and the target_range delete are
                    // all skipped.
                    if (!db.sqlExec(query, out deleted)) return;
                    // Runs before the target_range rows are removed.
                    reloadTotal();
                    doToast("Usuário Information Apagar registrod.");
                } catch (Exception ex) {
                    cs.logError(ex, "[ERROR   ]");
                }

                try {
                    DMDB db = new DMDB("");
                    // Matches on the 아이디 text, not on idx, so every target_range row carrying that
                    // id is removed.
                    string query = "delete FROM target_range where 아이디 = '" + userId.Replace("'", "''") + "'";
                    // This one-argument sqlExec's result is not checked, so a failed range delete
                    // shows nothing unless it throws.
                    db.sqlExec(query);
                } catch (Exception ex) {
                    cs.logError(ex, "[ERROR   ]");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            if (MessageBoxEx.Show("Sair do programa?", "Confirmar", "Sim", "Não", "Cancelar",
                MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Kill ends the process at once instead of closing the form, so FormClosing
                // handlers and other normal shutdown code do not run. Only a Yes result gets here.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        private void btnReport_Click(object sender, EventArgs e) {
            // Without a selected row the user is told and no report form is created.
            if(drEmp == null) {
                cs.doMsgShow("Por favor, selecionar um ID do Paciente");
                return;
            }
            FormNorrodexReport dlg = new FormNorrodexReport();
            // drEmp is assigned before reloadEmp is called. The DataRow is passed by reference, so
            // the report sees the same row object, not a copy.
            dlg.drEmp = drEmp;
            dlg.reloadEmp();
            // ShowDialog blocks this form until the report closes.
            dlg.ShowDialog();
        }

        private void edtBirthNew_MouseDown(object sender, MouseEventArgs e) {
            // Any mouse button press on edtBirthNew hides it; this method never makes it visible
            // again.
            edtBirthNew.Visible = false;
        }

        private void btnMeter_Click(object sender, EventArgs e) {
            // Creates a new dialog instance on every click, passes it no data, and shows it
            // modally so this form waits until it closes.
            FormNorrodexEqSetting dlg = new FormNorrodexEqSetting();
            dlg.ShowDialog();
        }

        private void btnBackup_Click(object sender, EventArgs e) {
            // Same modal pattern as btnMeter_Click, for the backup dialog.
            FormNorrodexDataBackup dlg = new FormNorrodexDataBackup();
            dlg.ShowDialog();
        }

        private void btnDataList_Click(object sender, EventArgs e) {
            // Same modal pattern, for the data list dialog.
            FormNorrodexDataList dlg = new FormNorrodexDataList();
            dlg.ShowDialog();
        }

        private void btnStatistical_Click(object sender, EventArgs e) {
            // Same modal pattern, for the statistics dialog.
            FormNorrodexStatistics dlg = new FormNorrodexStatistics();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Works out which combo raised the event from the sender's Name, so a renamed combo falls
        /// into the default case and links to nothing. Pairs are mutual: Break_Pre_min with
        /// Night_max, Break_Pre_max with Break_Post_min, Lunch_Pre_min with Break_Post_max,
        /// Lunch_Pre_max with Lunch_Post_min, Lunch_Post_max with Dinner_Pre_min, Dinner_Pre_max
        /// with Dinner_Post_min, and Dinner_Post_max with Night_min.
        /// </summary>
        private void combo_SelectedValueChanged(object sender, EventArgs e) {
            // Returns before touching isLinkReady, so while isTimeComboChange is set no combo is linked and
            // isLinkReady keeps its value.
            if (isTimeComboChange) return;
            // The cast requires sender to be a Control.
            string sName = ((Control)sender).Name;
            // When isComboLinked is false no linking happens at all, so combos can be filled or set without
            // one rewriting another.
            if (isComboLinked == false) {
            } else {
                switch (sName) {
                    case "Break_Pre_min":
                        // isLinkReady blocks re-entry: setting SelectedIndex on the paired combo raises
                        // this handler again for that combo, which then sees isLinkReady false and only
                        // turns isLinkReady back on. Without it the two combos would keep overwriting each
                        // other.
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Night_max.Items.Clear();
                            // Copies the selected object, not its index. Picking 6:00 in
                            // Break_Pre_min leaves Night_max with the single item 6:00, which its
                            // own reloadcombox list never contains.
                            Night_max.Items.Add(Break_Pre_min.SelectedItem);
                            Night_max.SelectedIndex = 0;
                            // Only this case and Night_max turn isLinkReady back on right away. The others
                            // rely on the nested call from the paired combo to do it, so if that
                            // call never happens isLinkReady stays false and the next change is not linked.
                            isLinkReady = true;
                        } else isLinkReady = true;
                        break;
                    // Trace for picking 8:30 here while isLinkReady is true. isLinkReady becomes
                    // false, and Break_Post_min is cleared, given the single item 8:30 and
                    // selected. That selection raises this handler for Break_Post_min, which finds
                    // isLinkReady false, sets it true and stops, so the change travels one step.
                    case "Break_Pre_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Break_Post_min.Items.Clear();
                            Break_Post_min.Items.Add(Break_Pre_max.SelectedItem);
                            Break_Post_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Lunch_Pre_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // After this, Break_Post_max holds only the chosen Lunch_Pre_min
                            // value, so break's last time equals lunch's first time.
                            Break_Post_max.Items.Clear();
                            Break_Post_max.Items.Add(Lunch_Pre_min.SelectedItem);
                            Break_Post_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Lunch_Pre_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // Lunch_Post_min is cut down to the Lunch_Pre_max choice; its partner
                            // case below does the same in the other direction.
                            Lunch_Post_min.Items.Clear();
                            Lunch_Post_min.Items.Add(Lunch_Pre_max.SelectedItem);
                            Lunch_Post_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Break_Post_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // Reverse of the Break_Pre_max case: a pick in Break_Post_min narrows
                            // Break_Pre_max to that one value.
                            Break_Pre_max.Items.Clear();
                            Break_Pre_max.Items.Add(Break_Post_min.SelectedItem);
                            Break_Pre_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Break_Post_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Lunch_Pre_min.Items.Clear();
                            Lunch_Pre_min.Items.Add(Break_Post_max.SelectedItem);
                            Lunch_Pre_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Lunch_Post_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Lunch_Pre_max.Items.Clear();
                            Lunch_Pre_max.Items.Add(Lunch_Post_min.SelectedItem);
                            Lunch_Pre_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Lunch_Post_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // Lunch's last time becomes the only choice for dinner's first time.
                            Dinner_Pre_min.Items.Clear();
                            Dinner_Pre_min.Items.Add(Lunch_Post_max.SelectedItem);
                            Dinner_Pre_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Dinner_Pre_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Lunch_Post_max.Items.Clear();
                            Lunch_Post_max.Items.Add(Dinner_Pre_min.SelectedItem);
                            Lunch_Post_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Dinner_Pre_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Dinner_Post_min.Items.Clear();
                            Dinner_Post_min.Items.Add(Dinner_Pre_max.SelectedItem);
                            Dinner_Post_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Dinner_Post_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Dinner_Pre_max.Items.Clear();
                            Dinner_Pre_max.Items.Add(Dinner_Post_min.SelectedItem);
                            Dinner_Pre_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Dinner_Post_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // Dinner's last time becomes the only Night_min item, even though the
                            // night list itself starts at 20:00.
                            Night_min.Items.Clear();
                            Night_min.Items.Add(Dinner_Post_max.SelectedItem);
                            Night_min.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Night_min":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            Dinner_Post_max.Items.Clear();
                            Dinner_Post_max.Items.Add(Night_min.SelectedItem);
                            Dinner_Post_max.SelectedIndex = 0;
                        } else isLinkReady = true;
                        break;
                    case "Night_max":
                        if (isLinkReady == true) {
                            isLinkReady = false;
                            // Closes the ring from the night side: a Night_max pick leaves
                            // Break_Pre_min holding just that value.
                            Break_Pre_min.Items.Clear();
                            Break_Pre_min.Items.Add(Night_max.SelectedItem);
                            Break_Pre_min.SelectedIndex = 0;
                            isLinkReady = true;
                        } else isLinkReady = true;
                        break;
                    default:
                        break;
                }
            }
        }
        private void Break_Pre_min_Click(object sender, EventArgs e) {
            // Clicking a combo undoes linking by replacing whatever single value it holds with the
            // full list again. Clearing drops the current selection, so SelectedIndex is -1 until
            // the user picks again.
            Break_Pre_min.Items.Clear();
            Break_Pre_min.Items.Add("5:00");
            Break_Pre_min.Items.Add("5:30");
            Break_Pre_min.Items.Add("6:00");
            Break_Pre_min.Items.Add("6:30");
            Break_Pre_min.Items.Add("7:00");
            Break_Pre_min.Items.Add("7:30");
            Break_Pre_min.Items.Add("8:00");
            Break_Pre_min.Items.Add("8:30");
            Break_Pre_min.Items.Add("9:00");
            Break_Pre_min.Items.Add("9:30");
            Break_Pre_min.Items.Add("10:00");
            Break_Pre_min.Items.Add("10:30");
            Break_Pre_min.Items.Add("11:00");
            Break_Pre_min.Items.Add("11:30");
        }
        private void Break_Pre_max_Click(object sender, EventArgs e) {
            // Restores the same 14 break strings that reloadcombox adds.
            Break_Pre_max.Items.Clear();
            Break_Pre_max.Items.Add("5:00");
            Break_Pre_max.Items.Add("5:30");
            Break_Pre_max.Items.Add("6:00");
            Break_Pre_max.Items.Add("6:30");
            Break_Pre_max.Items.Add("7:00");
            Break_Pre_max.Items.Add("7:30");
            Break_Pre_max.Items.Add("8:00");
            Break_Pre_max.Items.Add("8:30");
            Break_Pre_max.Items.Add("9:00");
            Break_Pre_max.Items.Add("9:30");
            Break_Pre_max.Items.Add("10:00");
            Break_Pre_max.Items.Add("10:30");
            Break_Pre_max.Items.Add("11:00");
            Break_Pre_max.Items.Add("11:30");
        }
        private void Break_Post_min_Click(object sender, EventArgs e) {
            // Break_Post_min gets its full list back after linking from Break_Pre_max reduced it
            // to one item.
            Break_Post_min.Items.Clear();
            Break_Post_min.Items.Add("5:00");
            Break_Post_min.Items.Add("5:30");
            Break_Post_min.Items.Add("6:00");
            Break_Post_min.Items.Add("6:30");
            Break_Post_min.Items.Add("7:00");
            Break_Post_min.Items.Add("7:30");
            Break_Post_min.Items.Add("8:00");
            Break_Post_min.Items.Add("8:30");
            Break_Post_min.Items.Add("9:00");
            Break_Post_min.Items.Add("9:30");
            Break_Post_min.Items.Add("10:00");
            Break_Post_min.Items.Add("10:30");
            Break_Post_min.Items.Add("11:00");
            Break_Post_min.Items.Add("11:30");
        }
        private void Break_Post_max_Click(object sender, EventArgs e) {
            // Break_Post_max is narrowed by Lunch_Pre_min, and this click restores its 14 break
            // times.
            Break_Post_max.Items.Clear();
            Break_Post_max.Items.Add("5:00");
            Break_Post_max.Items.Add("5:30");
            Break_Post_max.Items.Add("6:00");
            Break_Post_max.Items.Add("6:30");
            Break_Post_max.Items.Add("7:00");
            Break_Post_max.Items.Add("7:30");
            Break_Post_max.Items.Add("8:00");
            Break_Post_max.Items.Add("8:30");
            Break_Post_max.Items.Add("9:00");
            Break_Post_max.Items.Add("9:30");
            Break_Post_max.Items.Add("10:00");
            Break_Post_max.Items.Add("10:30");
            Break_Post_max.Items.Add("11:00");
            Break_Post_max.Items.Add("11:30");
        }
        private void Lunch_Pre_min_Click(object sender, EventArgs e) {
            // Lunch lists restored here start at 11:30, where break ends.
            Lunch_Pre_min.Items.Clear();
            Lunch_Pre_min.Items.Add("11:30");
            Lunch_Pre_min.Items.Add("12:00");
            Lunch_Pre_min.Items.Add("12:30");
            Lunch_Pre_min.Items.Add("13:00");
            Lunch_Pre_min.Items.Add("13:30");
            Lunch_Pre_min.Items.Add("14:00");
            Lunch_Pre_min.Items.Add("14:30");
            Lunch_Pre_min.Items.Add("15:00");
            Lunch_Pre_min.Items.Add("15:30");
            Lunch_Pre_min.Items.Add("16:00");
            Lunch_Pre_min.Items.Add("16:30");
            Lunch_Pre_min.Items.Add("17:00");
            Lunch_Pre_min.Items.Add("17:30");
            Lunch_Pre_min.Items.Add("18:00");
        }
        private void Lunch_Pre_max_Click(object sender, EventArgs e) {
            // Restores Lunch_Pre_max, which a Lunch_Post_min pick narrows to one value.
            Lunch_Pre_max.Items.Clear();
            Lunch_Pre_max.Items.Add("11:30");
            Lunch_Pre_max.Items.Add("12:00");
            Lunch_Pre_max.Items.Add("12:30");
            Lunch_Pre_max.Items.Add("13:00");
            Lunch_Pre_max.Items.Add("13:30");
            Lunch_Pre_max.Items.Add("14:00");
            Lunch_Pre_max.Items.Add("14:30");
            Lunch_Pre_max.Items.Add("15:00");
            Lunch_Pre_max.Items.Add("15:30");
            Lunch_Pre_max.Items.Add("16:00");
            Lunch_Pre_max.Items.Add("16:30");
            Lunch_Pre_max.Items.Add("17:00");
            Lunch_Pre_max.Items.Add("17:30");
            Lunch_Pre_max.Items.Add("18:00");
        }
        private void Lunch_Post_min_Click(object sender, EventArgs e) {
            // Restores Lunch_Post_min, which a Lunch_Pre_max pick narrows to one value.
            Lunch_Post_min.Items.Clear();
            Lunch_Post_min.Items.Add("11:30");
            Lunch_Post_min.Items.Add("12:00");
            Lunch_Post_min.Items.Add("12:30");
            Lunch_Post_min.Items.Add("13:00");
            Lunch_Post_min.Items.Add("13:30");
            Lunch_Post_min.Items.Add("14:00");
            Lunch_Post_min.Items.Add("14:30");
            Lunch_Post_min.Items.Add("15:00");
            Lunch_Post_min.Items.Add("15:30");
            Lunch_Post_min.Items.Add("16:00");
            Lunch_Post_min.Items.Add("16:30");
            Lunch_Post_min.Items.Add("17:00");
            Lunch_Post_min.Items.Add("17:30");
            Lunch_Post_min.Items.Add("18:00");
        }
        private void Lunch_Post_max_Click(object sender, EventArgs e) {
            // Restores Lunch_Post_max, which a Dinner_Pre_min pick narrows to one value.
            Lunch_Post_max.Items.Clear();
            Lunch_Post_max.Items.Add("11:30");
            Lunch_Post_max.Items.Add("12:00");
            Lunch_Post_max.Items.Add("12:30");
            Lunch_Post_max.Items.Add("13:00");
            Lunch_Post_max.Items.Add("13:30");
            Lunch_Post_max.Items.Add("14:00");
            Lunch_Post_max.Items.Add("14:30");
            Lunch_Post_max.Items.Add("15:00");
            Lunch_Post_max.Items.Add("15:30");
            Lunch_Post_max.Items.Add("16:00");
            Lunch_Post_max.Items.Add("16:30");
            Lunch_Post_max.Items.Add("17:00");
            Lunch_Post_max.Items.Add("17:30");
            Lunch_Post_max.Items.Add("18:00");
        }
        private void Dinner_Pre_min_Click(object sender, EventArgs e) {
            // The dinner restore stops at the string 24:00, giving the same 13 items reloadcombox
            // adds.
            Dinner_Pre_min.Items.Clear();
            Dinner_Pre_min.Items.Add("18:00");
            Dinner_Pre_min.Items.Add("18:30");
            Dinner_Pre_min.Items.Add("19:00");
            Dinner_Pre_min.Items.Add("19:30");
            Dinner_Pre_min.Items.Add("20:00");
            Dinner_Pre_min.Items.Add("20:30");
            Dinner_Pre_min.Items.Add("21:00");
            Dinner_Pre_min.Items.Add("21:30");
            Dinner_Pre_min.Items.Add("22:00");
            Dinner_Pre_min.Items.Add("22:30");
            Dinner_Pre_min.Items.Add("23:00");
            Dinner_Pre_min.Items.Add("23:30");
            Dinner_Pre_min.Items.Add("24:00");
        }
    }
}
