/*
 * Manages the reading list and the per-day target ranges of the user being edited in this form.
 * The gvEmpDataList grid pulls every cell on demand from dtEmpDataList, and clicking a row copies
 * that diary_list row into the editor controls through reloadEmpDataRow. Values and targets are
 * stored unscaled and are divided for display by a factor that depends on whether the row is a
 * ketone reading and on the unit in Glu_Unit. Target rows in target_range are keyed by 아이디 and the
 * day of 날짜; when a day has none, they are copied from target_range_default. The fields drEmp,
 * drEmpData, drEmpGlucose and isGlucoseNew hold the selected user, reading, target row and
 * new-target flag between handlers.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormNorrodexUserManager : Form
    {
        /// <summary>
        /// Adds the text as a parameter of the SQL being built and returns the parameter's name,
        /// which stands where the quoted text would. Null becomes "".
        /// </summary>
        private static string sqlText(string value, Dictionary<string, object> param)
        {
            // Names are numbered from the dictionary's current size, so one dictionary shared
            // across several calls gives "@p0", "@p1" and so on without clashes; passing the same
            // text twice still yields two separate parameters.
            string name = "@p" + param.Count;
            param.Add(name, value ?? "");
            return name;
        }

        /// <summary>
        /// Lets a value go into SQL without quotes only if it parses as an invariant-culture
        /// number, and returns it trimmed. Non-numeric text, and null, empty or whitespace input
        /// (a box left empty), become NULL.
        /// </summary>
        private static string sqlNumber(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return "NULL";
            double parsed;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent, but not
            // thousands separators, so " 12.5 " comes back as "12.5", "1e3" passes unchanged and
            // "1,500" becomes NULL.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                return value.Trim();
            return "NULL";
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored; any row that exists in
        /// dtEmpDataList is loaded into the editor controls.
        /// </summary>
        private void gvEmpDataList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rr = e.RowIndex;
            int cc = e.ColumnIndex;

            if (dtEmpDataList == null) return;
            if (rr >= 0 && rr < dtEmpDataList.Rows.Count)
            {
                reloadEmpDataRow(rr);
            } // if (rr >= 0)
        }

        /// <summary>
        /// The grid asks for each cell as it is painted, so this handler turns one row of
        /// dtEmpDataList into display text or an image for the requested column. Columns are told
        /// apart by text rather than by position, except for the first column.
        /// </summary>
        private void gvEmpDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int rr = e.RowIndex;
            int cc = e.ColumnIndex;

            if (dtEmpDataList == null) return;
            if (rr >= 0 && rr < dtEmpDataList.Rows.Count)
            {
                string val = "";
                try
                {
                    DataRow dr = dtEmpDataList.Rows[rr];
                    // ToolTipText is the column key, and HeaderText is used only when the tooltip
                    // is empty.
                    string col = gvEmpDataList.Columns[cc].ToolTipText;
                    if (col == "")
                    {
                        col = gvEmpDataList.Columns[cc].HeaderText;
                    }
                    else
                    {

                    }

                    // The reading time is read for every column up front, because the Date,
                    // Weekday and Time columns all format it.
                    DateTime dtd = cs.strTodt(dr["datatime"].ToString());
                    if (cc == 0)
                    {
                        // The first column is a running number: grid row 0 shows "1".
                        val = (rr + 1).ToString();
                    }
                    else if (col == "S/N")
                    {
                        val = dr["SN"].ToString();
                    }
                    else if (col == "Date")
                    {
                        val = dtd.ToString("yy-MM-dd");
                    }
                    else if (col == "Entry")
                    {
                        val = dr["No"].ToString();
                    }
                    else if (col == "Weekday")
                    {
                        val = dtd.DayOfWeek.ToString();
                        val = cs.dayTrans(val);
                    }
                    else if (col == "Time")
                    {
                        val = dtd.ToString("HH:mm");
                    }
                    else if (col == "Meal")
                    {
                        val = dr["Meal"].ToString();
                        val = val.Replace("Dinner", "Dinner")
                                 .Replace("Lunch", "Lunch")
                                 .Replace("Breakfast", "Breakfast")
                                 .Replace("Night", "Night")
                                 .Replace("Pre", "Pre")
                                 .Replace("Post", "Post")
                                 .Replace("Ketone", "Ketone");
                    }
                    else if (col == "Pre/Post")
                    {
                        string meal = dr["Meal"].ToString();
                        // Ketone rows have no meal timing, so their Pre/Post cell stays blank
                        // whatever the row holds.
                        if (dr["Kind"].ToString() == "Ketone")
                            val = "";
                        else
                            val = dr["Pre/Post"].ToString();
                        val = val.Replace("Dinner", "Dinner")
                                 .Replace("Lunch", "Lunch")
                                 .Replace("Breakfast", "Breakfast")
                                 .Replace("Night", "Night")
                                 .Replace("Pre", "Pre")
                                 .Replace("Post", "Post")
                                 .Replace("Ketone", "Ketone");
                    }
                    else if (col == "Value")
                    {
                        // The value is shown divided by the current scale, for example a stored
                        // 180 reads "10.0" when Glu_Unit is mmol/L.
                        val = doScaleValueString(dr);
                    }
                    else if (col == "Type")
                    {
                        // The two flags are joined into a short code, so a ketone reading taken
                        // with control solution gives "'K'CS" and picks the combined image.
                        val = dr["Kind"].ToString() == "Ketone" ? "'K" : "";
                        val += dr["Ext"].ToString() == "Control Solution" ? "'CS" : "";
                        if (val == "'K")
                        {
                            e.Value = imgKetone;
                            return;
                        }
                        else if (val == "'CS")
                        {
                            e.Value = imgCS;
                            return;
                        }
                        else if (val == "'K'CS")
                        {
                            e.Value = imgKetoneCS;
                            return;
                        }
                        // Rows with neither flag still get an image, so the cell never receives
                        // text.
                        e.Value = imgBlank;
                        return;
                    }
                    else if (col == "Low-Target")
                    {
                        if (dr["Kind"].ToString() == "Ketone")
                        {
                            val = "";
                        }
                        else
                        {
                            // Targets pass through the same scaling as the value; a stored 0
                            // formats as "0" in mg/dL or "0.0" in mmol/L, and both are blanked
                            // below.
                            val = dr["target_min"].ToString();
                            val = doScaleValueString(dr, val);
                            // 값이 없으면 null이 않고 0으로 들어감.
                            // 그래서 Default값을 사용하지 못해서 TargetRange의 Defaul값을 참고해서
                            // 아래처럼 처리함.
                            if (val == "0")
                                val = "";
                            else if (val == "0.0")
                                val = "";
                        }
                    }
                    else if (col == "High-Target")
                    {
                        if (dr["Kind"].ToString() == "Ketone")
                        {
                            val = "";
                        }
                        else
                        {
                            val = dr["target_max"].ToString();
                            val = doScaleValueString(dr, val);
                            // 값이 없으면 null이 않고 0으로 들어감.
                            // 그래서 Default값을 사용하지 못해서 TargetRange의 Defaul값을 참고해서
                            // 아래처럼 처리함.
                            if (val == "0")
                                val = "";
                            else if (val == "0.0")
                                val = "";
                        }
                    }
                    else if (col == "Unit")
                    {
                        // Ketone readings always show mmol/L; every other row follows the unit
                        // chosen in Glu_Unit.
                        if (dr["Kind"].ToString() == "Ketone")
                        {
                            val = "mmol/L";
                        }
                        else
                        {
                            val = Glu_Unit.Text;
                        }
                    }
                }
                catch (Exception x)
                {
                    // After an error the cell still receives whatever text was built before the
                    // exception, which is an empty string if it failed early.
                    cs.logError(x, "[ERROR   ]");
                }
                e.Value = val;
            } // if (rr >= 0)
        }

        /// <summary>
        /// Checks the name and the birth date, saves the user and that user's targets for the
        /// chosen day, then reloads the user row and repaints the list so every cell picks up the
        /// new unit and targets.
        /// </summary>
        private void btnEmpDataGlucoseSave_Click(object sender, EventArgs e)
        {
            if (UserName.Text == "")
            {
                cs.doMsgShow("Inserir um Nome.");
                return;
            }
            // While edtBirthNew is visible, the birth date is still being entered, so saving stops
            // here.
            if (edtBirthNew.Visible)
            {
                cs.doMsgShow("Inserir data de nascimento.");
                return;
            }
            if (Age.Text == "")
            {
                cs.doMsgShow("Inserir data de nascimento.");
                return;
            }

            try
            {
                // 사용자저장.
                doEmpSave(drEmp);
                // 타겟저장.
                doEmpTargetSave(drEmp);
                // doEmpSave runs before doEmpTargetSave, and both run before the reload, so the
                // reload sees both writes.
                reloadTotal();
                DMDB db = new DMDB("");
                Dictionary<string, object> param = new Dictionary<string, object>();
                // drEmp is read again from the database rather than reused, so later handlers that
                // read drEmp["아이디"] work on the saved row.
                drEmp = db.sqlToDR("select * from 인원_목록 where 아이디 = " + sqlText(UserID.Text, param) + " ", param);
                reloadEmpInfo(drEmp);
                // Invalidating makes the grid ask CellValueNeeded again, so the values and targets
                // are rescaled to the unit just saved.
                gvEmpDataList.Invalidate();
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Writes the target boxes into the target_range row of the current user for the day picked
        /// in dtGlucose. When isGlucoseNew is set and that day has no row yet, it first copies the
        /// defaults in, so the update always has a row to hit.
        /// </summary>
        public void doEmpTargetSave(DataRow dr)
        {
            try
            {
                DMDB db = new DMDB("");
                // One parameter dictionary serves the count, the insert and the update, so names
                // stay unique and each later query receives the earlier parameters as well.
                Dictionary<string, object> param = new Dictionary<string, object>();
                string q = "";
                // The existence check and the insert run only on this path; otherwise the update
                // assumes the row is already there.
                if (isGlucoseNew)
                {
                    q = "select count(*) from target_range ";
                    q += " where 아이디 = " + sqlText(UserID.Text, param) + " ";
                    q += " and   date(날짜) = '" + dtpGlucose.Value.ToString("yyyy-MM-dd") + "' ";
                    // A count of 0 means the user has no row on that day, so one is created from
                    // the defaults before the update.
                    if (db.sqlToInt(q, param) == 0)
                    {
                        q = "INSERT INTO target_range ";
                        q += "( ";
                        q += "   아이디 ";
                        q += " , 날짜 ";

                        q += " , Break_Pre_min ";
                        q += " , Break_Pre_max ";
                        q += " , Break_Post_min ";
                        q += " , Break_Post_max ";
                        q += " , Lunch_Pre_min ";
                        q += " , Lunch_Pre_max ";
                        q += " , Lunch_Post_min ";
                        q += " , Lunch_Post_max ";
                        q += " , Dinner_Pre_min ";
                        q += " , Dinner_Pre_max ";
                        q += " , Dinner_Post_min ";
                        q += " , Dinner_Post_max ";
                        q += " , Night_min ";
                        q += " , Night_max ";

                        q += " , Pre_meal_min ";
                        q += " , Pre_meal_max ";
                        q += " , Post_meal_min ";
                        q += " , Post_meal_max ";

                        q += " , NightS_min ";
                        q += " , NightS_max ";

                        q += " , HH_min ";
                        q += " , HH_max ";

                        q += " , Dia_Type ";
                        q += " , Glu_Unit ";
                        q += ") ";
                        // The insert takes its target columns from target_range_default, with the
                        // user's id and the chosen day put in their place, giving one new row for
                        // each row the defaults table holds.
                        q += " select ";
                        q += "   " + sqlText(UserID.Text, param) + " ";
                        q += " , '" + dtpGlucose.Value.ToString("yyyy-MM-dd") + "' ";
                        q += " , Break_Pre_min ";
                        q += " , Break_Pre_max ";
                        q += " , Break_Post_min ";
                        q += " , Break_Post_max ";
                        q += " , Lunch_Pre_min ";
                        q += " , Lunch_Pre_max ";
                        q += " , Lunch_Post_min ";
                        q += " , Lunch_Post_max ";
                        q += " , Dinner_Pre_min ";
                        q += " , Dinner_Pre_max ";
                        q += " , Dinner_Post_min ";
                        q += " , Dinner_Post_max ";
                        q += " , Night_min ";
                        q += " , Night_max ";
                        q += " , Pre_meal_min ";
                        q += " , Pre_meal_max ";
                        q += " , Post_meal_min ";
                        q += " , Post_meal_max ";
                        q += " , NightS_min ";
                        q += " , NightS_max ";
                        q += " , HH_min ";
                        q += " , HH_max ";
                        q += " , Dia_Type ";
                        q += " , Glu_Unit ";
                        q += " from target_range_default ";
                        string sIdx = "";
                        // 기본 디폴트 가져와서 저장,
                        if (db.sqlExec(q, out sIdx, param))
                        {
                            // After a successful insert, 날짜 is rewritten on the new row, found by
                            // the idx that sqlExec outputs.
                            Dictionary<string, string> lstDic = new Dictionary<string, string>();
                            lstDic.Add("날짜", dtpGlucose.Value.ToString("yyyy-MM-dd"));
                            db.updateDic("target_range", lstDic, "idx = " + sIdx);
                        }
                    }
                    // The flag is cleared whether or not a row had to be created, so later saves
                    // go straight to the update.
                    isGlucoseNew = false;
                }
                // Every target column is overwritten from its text box, so an empty box writes ""
                // to a window column and NULL to a meal target column.
                q = "update target_range";
                q = q + " set Break_Pre_min = " + sqlText(Break_Pre_min.Text, param) + " ";
                q = q + " ,   Break_Pre_max = " + sqlText(Break_Pre_max.Text, param) + " ";
                q = q + " ,   Break_Post_min = " + sqlText(Break_Post_min.Text, param) + " ";
                q = q + " ,   Break_Post_max = " + sqlText(Break_Post_max.Text, param) + " ";
                q = q + " ,   Lunch_Pre_min = " + sqlText(Lunch_Pre_min.Text, param) + " ";
                q = q + " ,   Lunch_Pre_max = " + sqlText(Lunch_Pre_max.Text, param) + " ";
                q = q + " ,   Lunch_Post_min = " + sqlText(Lunch_Post_min.Text, param) + " ";
                q = q + " ,   Lunch_Post_max = " + sqlText(Lunch_Post_max.Text, param) + " ";
                q = q + " ,   Dinner_Pre_min = " + sqlText(Dinner_Pre_min.Text, param) + " ";
                q = q + " ,   Dinner_Pre_max = " + sqlText(Dinner_Pre_max.Text, param) + " ";
                q = q + " ,   Dinner_Post_min = " + sqlText(Dinner_Post_min.Text, param) + " ";
                q = q + " ,   Dinner_Post_max = " + sqlText(Dinner_Post_max.Text, param) + " ";
                q = q + " ,   Night_min = " + sqlText(Night_min.Text, param) + " ";
                q = q + " ,   Night_max = " + sqlText(Night_max.Text, param) + " ";
                // The meal target columns are written as bare numbers through sqlNumber. The
                // window columns above are text parameters, such as times.
                q = q + " ,   Pre_meal_min = " + sqlNumber(Pre_meal_min.Text) + " ";
                q = q + " ,   Pre_meal_max = " + sqlNumber(Pre_meal_max.Text) + " ";
                q = q + " ,   Post_meal_min = " + sqlNumber(Post_meal_min.Text) + " ";
                q = q + " ,   Post_meal_max = " + sqlNumber(Post_meal_max.Text) + " ";
                q = q + " ,   NightS_min = " + sqlNumber(NightS_min.Text) + " ";
                q = q + " ,   NightS_max = " + sqlNumber(NightS_max.Text) + " ";
                q = q + " ,   HH_min = " + sqlNumber(HH_min.Text) + " ";
                q = q + " ,   HH_max = " + sqlNumber(HH_max.Text) + " ";
                q = q + " ,   Dia_type = " + sqlText(Dia_Type.Text, param) + " ";
                q = q + " ,   Glu_Unit = " + sqlText(Glu_Unit.Text, param) + " ";
                q = q + " where 아이디 = " + sqlText(UserID.Text, param) + " ";
                // date() matches the day only, so every row of that user on that day is updated,
                // whatever its time part.
                q = q + " and   date(날짜) = '" + dtpGlucose.Value.ToString("yyyy-MM-dd") + "' ";
                db.sqlExec(q, param);
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }
        /// <summary>
        /// After a Yes, deletes every target_range row of the selected user on the day stored in
        /// drEmpGlucose; the form is not reloaded here.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (cs.doMsgShow("Deseja apagar?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DMDB db = new DMDB("");
                Dictionary<string, object> param = new Dictionary<string, object>();
                // The day is taken from the loaded target row, not from the date picker, so it
                // deletes the row that was last loaded.
                DateTime dt = cs.strTodt(drEmpGlucose["날짜"].ToString());

                String UID = drEmp["아이디"].ToString();
                String date_now = dt.ToString("yyyy-MM-dd");

                String req;
                req = "delete from target_range where date(날짜) = '" + date_now + "' ";
                req = req + " and 아이디 = " + sqlText(UID, param) + " ";
                db.sqlExec(req, param);
                // The notice is shown after the delete call, whatever count of rows it removed.
                doToast("Succefully Apagar registro");
            }
        }

        /// <summary>
        /// Recomputes Age whenever the birth date changes, counting only birthdays that have
        /// already passed.
        /// </summary>
        private void dtpBirth_ValueChanged(object sender, EventArgs e)
        {
            // A non-null Tag on the picker turns this recalculation off.
            if (dtpBirth.Tag != null)
                return;
            try
            {
                DateTime td = DateTime.Today;
                DateTime dt = dtpBirth.Value;

                int age = td.Year - dt.Year;
                // Years are subtracted first and then adjusted: if the years differ by 30 but the
                // birthday is later in the year than today, the birth date is after today minus 30
                // years, so age becomes 29.
                if (dt.Date > td.AddYears(-age)) age--;

                Age.Text = age.ToString();
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Used both for confirmations and for the prompt to select a row before deleting.
        /// </summary>
        public void doToast(string msg)
        {

            Vip.Notification.Alert.ShowSucess(msg);
        }
        /// <summary>
        /// After a Yes, replaces the target row of the chosen day for the user in UserID with a
        /// fresh copy of target_range_default and loads it into the target controls.
        /// </summary>
        private void btnGlucoseDefault_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.Show("Deseja ajustar o alvo da glicose para ajuste padrão?", "Confirmar", "Sim", "Não", "Cancelar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DMDB db = new DMDB("");
                Dictionary<string, object> param = new Dictionary<string, object>();
                DateTime dt = dtpGlucose.Value;
                // With no user selected, only a message is shown and nothing is written.
                if (UserID.Text == "")
                {
                    if (cs.doMsgShow("Não user selected. Confirmaration required.", "Confirmar", MessageBoxButtons.OK) == DialogResult.Yes)
                    {
                    }
                }
                else
                {
                    string UID = UserID.Text;
                    string date_now = dt.ToString("yyyy-MM-dd");
                    string q;
                    // The day's rows are deleted before the insert, so the day ends up holding
                    // only the copied defaults.
                    q = "delete from target_range where date(날짜) = '" + date_now + "' ";
                    q = q + " and 아이디 = " + sqlText(UID, param) + " ";
                    db.sqlExec(q, param);

                    q = "INSERT INTO target_range ";
                    q += "( ";
                    q += "   아이디 ";
                    q += " , 날짜 ";
                    q += " , Break_Pre_min ";
                    q += " , Break_Pre_max ";
                    q += " , Break_Post_min ";
                    q += " , Break_Post_max ";
                    q += " , Lunch_Pre_min ";
                    q += " , Lunch_Pre_max ";
                    q += " , Lunch_Post_min ";
                    q += " , Lunch_Post_max ";
                    q += " , Dinner_Pre_min ";
                    q += " , Dinner_Pre_max ";
                    q += " , Dinner_Post_min ";
                    q += " , Dinner_Post_max ";
                    q += " , Night_min ";
                    q += " , Night_max ";
                    q += " , Pre_meal_min ";
                    q += " , Pre_meal_max ";
                    q += " , Post_meal_min ";
                    q += " , Post_meal_max ";
                    q += " , NightS_min ";
                    q += " , NightS_max ";
                    q += " , HH_min ";
                    q += " , HH_max ";
                    q += " , Dia_Type ";
                    q += " , Glu_Unit ";
                    q += ") ";
                    // Unlike the save path, this insert copies 아이디 and 날짜 from the defaults table
                    // as well, so both are overwritten on the new row just below.
                    q += " select ";
                    q += "   아이디 ";
                    q += " , 날짜 ";
                    q += " , Break_Pre_min ";
                    q += " , Break_Pre_max ";
                    q += " , Break_Post_min ";
                    q += " , Break_Post_max ";
                    q += " , Lunch_Pre_min ";
                    q += " , Lunch_Pre_max ";
                    q += " , Lunch_Post_min ";
                    q += " , Lunch_Post_max ";
                    q += " , Dinner_Pre_min ";
                    q += " , Dinner_Pre_max ";
                    q += " , Dinner_Post_min ";
                    q += " , Dinner_Post_max ";
                    q += " , Night_min ";
                    q += " , Night_max ";
                    q += " , Pre_meal_min ";
                    q += " , Pre_meal_max ";
                    q += " , Post_meal_min ";
                    q += " , Post_meal_max ";
                    q += " , NightS_min ";
                    q += " , NightS_max ";
                    q += " , HH_min ";
                    q += " , HH_max ";
                    q += " , Dia_Type ";
                    q += " , Glu_Unit ";
                    q += " from target_range_default ";
                    string sIdx = "";
                    // This insert has no parameters of its own, so the overload without the
                    // dictionary is used.
                    if (db.sqlExec(q, out sIdx))
                    {
                        Dictionary<string, string> lstDic = new Dictionary<string, string>();
                        lstDic.Add("날짜", date_now);
                        lstDic.Add("아이디", UID);
                        // The new row is found by the idx the insert returned; only that row gets
                        // the user's id and the day.
                        db.updateDic("target_range", lstDic, "idx = " + sIdx);

                        q = "select * from target_range where 아이디 = " + sqlText(UID, param) + " ";
                        q = q + " and date(날짜) = '" + dt.ToString("yyyy-MM-dd") + "' ";

                        // Reloading only runs when the insert succeeded; otherwise the controls
                        // keep showing the deleted row's values.
                        drEmpGlucose = db.sqlToDR(q, param);
                        reloadEmpGlucose(drEmpGlucose);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new reading for the current user at the present time. It inserts a placeholder
        /// diary_list row flagged with 삭제예약 = 1, selects it in the grid and loads it into the
        /// editor.
        /// </summary>
        private void btnEmpDataNew_Click(object sender, EventArgs e)
        {
            try
            {
                DMDB db = new DMDB("");
                // Placeholder rows still flagged from an earlier New click are purged first, for
                // every user, since this delete has no user filter.
                db.sqlExec("delete from diary_list where 삭제예약 = 1");

                doEmpDataInfoClear();

                string ID = drEmp["아이디"].ToString();

                // Date and time are both set from the clock, and the combined value sets the day
                // used to number the entry.
                dtpDataDate.Value = DateTime.Now;
                dtpDataTime.Value = DateTime.Now;

                DateTime fDatetime = dtpDataDate.Value.Date.Add(dtpDataTime.Value.TimeOfDay);
                // Entries are numbered per user per day, so if the user already has entries 1 to 3
                // today this gives 4.
                int No = doFindDataEntry(fDatetime);
                // A failed lookup returns 0, so in that case no placeholder is inserted and the
                // editor stays cleared.
                if (No > 0)
                {
                    Dictionary<string, string> lstField = new Dictionary<string, string>();
                    lstField.Add("아이디", ID);
                    lstField.Add("datatime", fDatetime.ToString("yyyy-MM-dd HH:mm:ss"));
                    lstField.Add("No", "#" + No.ToString());
                    lstField.Add("삭제예약", "#1");
                    // The 삭제예약 flag marks the row as a placeholder; chkMealPre and chkMealPost
                    // reload its targets only while it is set.
                    string idx = db.insertDic("diary_list", lstField);

                    edtDataEntry.Text = No.ToString();

                    reloadEmpDataList(null, false);
                    // The list is reloaded before selecting, so the grid knows the new idx; the
                    // selected index is then loaded into the editor.
                    int rr = gvEmpDataList.selectIdx(idx);
                    reloadEmpDataRow(rr);
                }
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Deletes the reading loaded in the editor after confirmation, then reloads the list and
        /// clears the selection so no row stays highlighted.
        /// </summary>
        private void btnEmpDataDelete_Click(object sender, EventArgs e)
        {
            if (drEmpData == null)
            {
                doToast("Por favor, selecione a data inicialmente");
            }
            else if (cs.doMsgShow("Deseja apagar?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    doEmpDataInfoClear();
                    string idx = drEmpData["idx"].ToString();
                    // idx is put into the SQL through sqlNumber, so a non-numeric idx gives "idx =
                    // NULL", which in SQL matches no row.
                    string q = "delete from diary_list where idx = " + sqlNumber(idx);
                    DMDB db = new DMDB("");
                    db.sqlExec(q);
                    reloadEmpDataList(null, true);
                    gvEmpDataList.ClearSelection();
                    // Pending window messages are handled before the grid is invalidated, so the
                    // list is repainted after the reload.
                    Application.DoEvents();
                    gvEmpDataList.Invalidate();
                }
                catch (Exception x)
                {
                    cs.logError(x, "[ERROR   ]");
                }
            }
        }
        /// <summary>
        /// Makes sure the current user has a target_range row on the day of dtFrom, copying
        /// target_range_default when none exists. An existing row is left untouched.
        /// </summary>
        public void doCheckAndMakeGlucose(DateTime dtFrom, DateTime dtTo)
        {
            try
            {
                string UID = drEmp["아이디"].ToString();
                string dt1 = dtFrom.ToString("yyyy-MM-dd");
                string dt2 = dtTo.ToString("yyyy-MM-dd");
                string q;
                Dictionary<string, object> param = new Dictionary<string, object>();
                // Only dtFrom's day is checked and filled.
                q = "select count(*) from target_range where date(날짜) = '" + dt1 + "' ";
                q = q + " and 아이디 = " + sqlText(UID, param) + " ";
                DMDB DB = new DMDB("");
                int n = DB.sqlToInt(q, param);
                if (n > 0)
                {
                }
                else
                {
                    q = "INSERT INTO target_range ";
                    q += "( ";
                    q += "   아이디 ";
                    q += " , 날짜 ";
                    q += " , Break_Pre_min ";
                    q += " , Break_Pre_max ";
                    q += " , Break_Post_min ";
                    q += " , Break_Post_max ";
                    q += " , Lunch_Pre_min ";
                    q += " , Lunch_Pre_max ";
                    q += " , Lunch_Post_min ";
                    q += " , Lunch_Post_max ";
                    q += " , Dinner_Pre_min ";
                    q += " , Dinner_Pre_max ";
                    q += " , Dinner_Post_min ";
                    q += " , Dinner_Post_max ";
                    q += " , Night_min ";
                    q += " , Night_max ";
                    q += " , Pre_meal_min ";
                    q += " , Pre_meal_max ";
                    q += " , Post_meal_min ";
                    q += " , Post_meal_max ";
                    q += " , NightS_min ";
                    q += " , NightS_max ";
                    q += " , HH_min ";
                    q += " , HH_max ";
                    q += " , Dia_Type ";
                    q += " , Glu_Unit ";
                    q += ") ";
                    q += " select ";
                    q += "   아이디 ";
                    q += " , 날짜 ";
                    q += " , Break_Pre_min ";
                    q += " , Break_Pre_max ";
                    q += " , Break_Post_min ";
                    q += " , Break_Post_max ";
                    q += " , Lunch_Pre_min ";
                    q += " , Lunch_Pre_max ";
                    q += " , Lunch_Post_min ";
                    q += " , Lunch_Post_max ";
                    q += " , Dinner_Pre_min ";
                    q += " , Dinner_Pre_max ";
                    q += " , Dinner_Post_min ";
                    q += " , Dinner_Post_max ";
                    q += " , Night_min ";
                    q += " , Night_max ";
                    q += " , Pre_meal_min ";
                    q += " , Pre_meal_max ";
                    q += " , Post_meal_min ";
                    q += " , Post_meal_max ";
                    q += " , NightS_min ";
                    q += " , NightS_max ";
                    q += " , HH_min ";
                    q += " , HH_max ";
                    q += " , Dia_Type ";
                    q += " , Glu_Unit ";
                    q += " from target_range_default ";
                    string sIdx = "";
                    if (DB.sqlExec(q, out sIdx))
                    {
                        Dictionary<string, string> lstDic = new Dictionary<string, string>();
                        lstDic.Add("날짜", dt1);
                        lstDic.Add("아이디", UID);
                        // The copied row takes the user's id and the day here, found by the idx
                        // the insert returned.
                        DB.updateDic("target_range", lstDic, "idx = " + sIdx);
                    }
                }
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Returns the next entry number for the current user on the given day, as the day's
        /// highest No plus one.
        /// </summary>
        public int doFindDataEntry(DateTime dt)
        {
            int n = 0;
            try
            {
                DMDB db = new DMDB("");
                Dictionary<string, object> param = new Dictionary<string, object>();
                string UID = drEmp["아이디"].ToString();
                string q = "select max(No) from diary_list ";
                q = q + " where 아이디 = " + sqlText(UID, param) + " ";
                q = q + " and date(datatime) = '" + dt.ToString("yyyy-MM-dd") + "' ";
                n = db.sqlToInt(q, param);
                // The increment comes after the query, so an exception in the query leaves n at 0,
                // which callers read as no number.
                n++;
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
            return n;
        }

        /// <summary>
        /// Finds the table row whose first column equals idx and loads it; an idx that is not in
        /// the table does nothing.
        /// </summary>
        public void reloadEmpDataRow(string idx)
        {
            try
            {
                // Rows.Find needs a primary key, so the first column is made the key before each
                // search; that column must hold unique values or setting the key throws, and the
                // error is logged.
                dtEmpDataList.PrimaryKey = new DataColumn[1] { dtEmpDataList.Columns[0] };
                DataRow dr = dtEmpDataList.Rows.Find(cs.strToInt(idx));
                if (dr != null)
                {
                    int rr = dtEmpDataList.Rows.IndexOf(dr);
                    reloadEmpDataRow(rr);
                }
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Gives the divisor and number format for values typed into the editor, judged by the
        /// ketone box and Glu_Unit rather than by a stored row.
        /// </summary>
        public double getScale(out string format)
        {
            double vscale = 1;
            format = "0";
            // Ketone values use 104.1 with one decimal whatever unit is chosen.
            if (chkEmpDataKetone.Checked)
            {
                vscale = 104.1;
                format = "0.0";
            }
            else
            {
                // Keton을 제외한 최종 값 입력시
                if (Glu_Unit.Text == "mg/dL")
                {
                    vscale = 1;
                }
                else if (Glu_Unit.Text == "mmol/L")
                {
                    vscale = 18.02;
                    format = "0.0";
                }
                else
                {
                    // Any unit text other than the two known ones is treated like mg/dL, with no
                    // scaling.
                    vscale = 1;
                }
            }
            return vscale;
        }

        /// <summary>
        /// Turns a stored value into display text for the unit in use. The row's Value column is
        /// scaled unless vv is given, which lets callers scale that row's targets with the same
        /// rule.
        /// </summary>
        public string doScaleValueString(DataRow drEmpData, string vv = "")
        {
            // Without a row there is nothing to scale, and "0" is returned.
            if (drEmpData == null) return "0";

            string val = drEmpData["Value"].ToString();
            // An empty vv means the row's own Value is used, so vv can override but never blank it
            // out.
            if (vv != "") val = vv;
            double vscale = 1;
            double vval = cs.strToDouble(val);
            // Ketone rows ignore Glu_Unit: a stored 208.2 is divided by 104.1 and shows "2.0".
            if (drEmpData["Kind"].ToString() == "Ketone")
            {
                vscale = 104.1;
                val = (vval / vscale).ToString("0.0");
            }
            else
            {
                // Keton을 제외한 최종 값 입력시
                if (Glu_Unit.Text == "mg/dL")
                {
                    vscale = 1;
                    // In mg/dL the value is only rounded to a whole number: 95.6 shows "96".
                    val = vval.ToString("0");
                }
                else if (Glu_Unit.Text == "mmol/L")
                {
                    vscale = 18.02;
                    // In mmol/L a stored 180 becomes 180 / 18.02 = 9.988…, shown as "10.0". Any
                    // other unit text leaves the stored string unchanged.
                    val = (vval / vscale).ToString("0.0");
                }
            }

            return val;
        }
        /// <summary>
        /// Goes through the formatted string, so the number carries the display rounding; the
        /// CellFormatting comparisons therefore use the same values the grid shows.
        /// </summary>
        public double doScaleValue(DataRow drEmpData, string vv = "")
        {
            return cs.strToDouble(doScaleValueString(drEmpData, vv));
        }
        /// <summary>
        /// Loads one row of dtEmpDataList into the editor: time, entry number, kind, unit, value
        /// and targets. When meal or pre/post timing is missing, it guesses them from the time and
        /// the day's windows. The row becomes drEmpData, which later scaling and the meal handlers
        /// read.
        /// </summary>
        public void reloadEmpDataRow(int rr)
        {
            try
            {
                // drEmpData is set first, because edtDataTargetCalc and the meal check handlers
                // scale by this row's kind.
                drEmpData = dtEmpDataList.Rows[rr];
                edtEmpDataSN.Text = drEmpData["SN"].ToString();
                DateTime dt = cs.strTodt(drEmpData["datatime"].ToString());

                dtpDataDate.Value = dt;
                dtpDataTime.Value = dt;
                edtDataEntry.Text = drEmpData["No"].ToString();

                // Targets are placed unscaled here; they are scaled once, after any guess below
                // has replaced them.
                edtDataTargetMin.Text = drEmpData["Target_min"].ToString();     // 사용자 or , 디폴트 Target 값
                edtDataTargetMax.Text = drEmpData["Target_max"].ToString();

                string gubun = drEmpData["Kind"].ToString();
                chkEmpDataKetone.Checked = gubun == "Ketone";

                string meal = drEmpData["Meal"].ToString();

                string prepost = drEmpData["Pre/Post"].ToString();

                // The two unit boxes follow the unit stored on the reading; the value itself is
                // scaled by Glu_Unit, not by this stored unit.
                string unit = drEmpData["unit"].ToString();
                chkUnit1.Checked = unit == "mg/dL";
                chkUnit2.Checked = unit == "mmol/L";

                // An empty vv shows the row's own value, scaled for display.
                edtDataValue.Text = doScaleValueString(drEmpData, "");

                /*프리 포스트 체크사항이 빈값일때 맞는시간대를 체크해줌.  */
                if ((meal == "" || prepost == ""))
                {
                    int val;
                    // Times are compared as plain numbers: 07:45 becomes 745, and a window of
                    // "07:00" to "09:30" becomes 700 to 930, so 745 falls inside it.
                    val = cs.strToInt(dt.ToString("HHmm"));
                    // Windows are tried in order: breakfast, lunch, dinner, each pre before post.
                    // The first window that holds the time wins, so overlapping windows resolve to
                    // the earlier one.
                    if (val >= cs.strToInt(Break_Pre_min.Text.Replace(":", "")) && val <= cs.strToInt(Break_Pre_max.Text.Replace(":", "")))
                    {
                        meal = "Breakfast";
                        prepost = "Pre";
                        edtDataTargetMin.Text = Pre_meal_min.Text;
                        edtDataTargetMax.Text = Pre_meal_max.Text;
                    }
                    else if (val >= cs.strToInt(Break_Post_min.Text.Replace(":", "")) && val <= cs.strToInt(Break_Post_max.Text.Replace(":", "")))
                    {
                        meal = "Breakfast";
                        prepost = "Post";
                        edtDataTargetMin.Text = Post_meal_min.Text;
                        edtDataTargetMax.Text = Post_meal_max.Text;
                    }
                    else if (val >= cs.strToInt(Lunch_Pre_min.Text.Replace(":", "")) && val <= cs.strToInt(Lunch_Pre_max.Text.Replace(":", "")))
                    {
                        meal = "Lunch";
                        prepost = "Pre";
                        edtDataTargetMin.Text = Pre_meal_min.Text;
                        edtDataTargetMax.Text = Pre_meal_max.Text;
                    }
                    else if (val >= cs.strToInt(Lunch_Post_min.Text.Replace(":", "")) && val <= cs.strToInt(Lunch_Post_max.Text.Replace(":", "")))
                    {
                        meal = "Lunch";
                        prepost = "Post";
                        edtDataTargetMin.Text = Post_meal_min.Text;
                        edtDataTargetMax.Text = Post_meal_max.Text;
                    }
                    else if (val >= cs.strToInt(Dinner_Pre_min.Text.Replace(":", "")) && val <= cs.strToInt(Dinner_Pre_max.Text.Replace(":", "")))
                    {
                        meal = "Dinner";
                        prepost = "Pre";
                        edtDataTargetMin.Text = Pre_meal_min.Text;
                        edtDataTargetMax.Text = Pre_meal_max.Text;
                    }
                    else if (val >= cs.strToInt(Dinner_Post_min.Text.Replace(":", "")) && val <= cs.strToInt(Dinner_Post_max.Text.Replace(":", "")))
                    {
                        meal = "Dinner";
                        prepost = "Post";
                        edtDataTargetMin.Text = Post_meal_min.Text;
                        edtDataTargetMax.Text = Post_meal_max.Text;
                    }
                    else
                    {
                        // A time outside every window counts as night, with no pre/post and the
                        // night targets.
                        meal = "Night";
                        prepost = "";
                        edtDataTargetMin.Text = NightS_min.Text;
                        edtDataTargetMax.Text = NightS_max.Text;
                    }

                }
                // Runs once, after the targets are chosen above, so they are scaled exactly once.
                edtDataTargetCalc();

                // Ticked after the guess, so a new reading shows (and saves) its time window. On a
                // placeholder row the Pre/Post ticks reload and scale the targets themselves.
                chkMealBreakfast.Checked = meal == "Breakfast";
                chkMealDinner.Checked = meal == "Dinner";
                chkMealLunch.Checked = meal == "Lunch";
                chkMealNight.Checked = meal == "Night";
                chkMealPost.Checked = prepost == "Post";
                chkMealPre.Checked = prepost == "Pre";
                chkMealPrePostNone.Checked = prepost == "";
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Colours each cell of a reading row: the background shows pre or post timing, and the
        /// Value cell is highlighted when the reading falls outside that row's own targets.
        /// </summary>
        private void gvEmpDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rr = e.RowIndex;
            int cc = e.ColumnIndex;
            if (dtEmpDataList == null) return;
            try
            {
                if (rr >= 0 && rr < dtEmpDataList.Rows.Count)
                {
                    DataRow dr = dtEmpDataList.Rows[rr];
                    // Unlike CellValueNeeded, the column here is identified by ToolTipText alone.
                    string hname = gvEmpDataList.Columns[cc].ToolTipText;
                    string prePost = dr["Pre/Post"].ToString();
                    string kind = dr["Kind"].ToString();
                    // BackColor
                    if (prePost == "Pre")
                    {
                        // Pre rows get one fixed background colour, post rows another, and all
                        // other rows white.
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#dffde0");
                    }
                    else if (prePost == "Post")
                    {
                        e.CellStyle.BackColor = ColorTranslator.FromHtml("#fde7df");
                    }
                    else
                    {
                        e.CellStyle.BackColor = Color.White;
                    }
                    if (hname == "Value")
                    {
                        // Value and both targets are scaled the same way, so they are compared in
                        // the unit shown; for example, with targets 70 and 180 in mg/dL, a reading
                        // of 65 is below the low target.
                        double val = doScaleValue(dr);
                        double valMin = doScaleValue(dr, dr["target_min"].ToString());
                        double valMax = doScaleValue(dr, dr["target_max"].ToString());
                        // Ketone readings are never highlighted, and their pre/post colour is
                        // reset to white.
                        if (kind == "Ketone")
                        {
                            e.CellStyle.BackColor = Color.White;
                            e.CellStyle.ForeColor = Color.Black;
                        }
                        else
                        {
                            // An empty reading is not compared, so it keeps the row's background.
                            if (dr["Value"].ToString() == "")
                            {
                                e.CellStyle.ForeColor = Color.Black;
                            }
                            else if (val < valMin)
                            {
                                // Below the low target, the cell becomes blue with yellow text.
                                e.CellStyle.BackColor = Color.Blue;
                                e.CellStyle.ForeColor = Color.Yellow;
                            }
                            else if (val > valMax)
                            {
                                // Above the high target, the cell becomes red with yellow text; a
                                // value equal to either target counts as in range.
                                e.CellStyle.BackColor = Color.Red;
                                e.CellStyle.ForeColor = Color.Yellow;
                            }
                            else
                            {
                                e.CellStyle.ForeColor = Color.Black;
                            }
                        }
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// On a placeholder reading, switches the target boxes to the post-meal targets of the
        /// loaded target row, or to the night targets when night is ticked, and scales them. It
        /// runs on every change of the box, ticked or cleared.
        /// </summary>
        private void chkMealPost_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (drEmpGlucose != null)
                {
                    if (drEmpData != null)
                    {
                        // Only rows flagged with 삭제예약 = 1 are changed, so saved readings keep the
                        // targets stored on them.
                        if (drEmpData["삭제예약"].ToString() == "1")
                        {
                            // Night takes precedence over post, which is why reloadEmpDataRow
                            // ticks the night box before the pre/post boxes.
                            if (chkMealNight.Checked)
                            {
                                edtDataTargetMin.Text = drEmpGlucose["NightS_min"].ToString();
                                edtDataTargetMax.Text = drEmpGlucose["NightS_max"].ToString();
                            }
                            else
                            {
                                edtDataTargetMin.Text = drEmpGlucose["Post_meal_min"].ToString();
                                edtDataTargetMax.Text = drEmpGlucose["Post_meal_max"].ToString();
                            }
                            edtDataTargetCalc();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Saves the unscaled target texts in edtDataTargetMinText and edtDataTargetMaxText, then
        /// replaces the boxes with their scaled form for drEmpData.
        /// </summary>
        public void edtDataTargetCalc()
        {
            try
            {
                edtDataTargetMinText = edtDataTargetMin.Text;
                edtDataTargetMaxText = edtDataTargetMax.Text;

                // Scaling reads the box's current text, so each call must follow a fresh load of
                // unscaled targets: in mmol/L, "180" becomes "10.0", and a second call would turn
                // that into "0.6".
                edtDataTargetMin.Text = doScaleValueString(drEmpData, edtDataTargetMin.Text);
                edtDataTargetMax.Text = doScaleValueString(drEmpData, edtDataTargetMax.Text);
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        /// <summary>
        /// The pre-meal counterpart of chkMealPost_CheckedChanged: on a placeholder reading, loads
        /// the pre-meal targets, or the night targets when night is ticked, and scales them.
        /// </summary>
        private void chkMealPre_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (drEmpGlucose != null)
                {
                    if (drEmpData != null)
                    {
                        if (drEmpData["삭제예약"].ToString() == "1")
                        {
                            if (chkMealNight.Checked)
                            {
                                edtDataTargetMin.Text = drEmpGlucose["NightS_min"].ToString();
                                edtDataTargetMax.Text = drEmpGlucose["NightS_max"].ToString();
                            }
                            else
                            {
                                edtDataTargetMin.Text = drEmpGlucose["Pre_meal_min"].ToString();
                                edtDataTargetMax.Text = drEmpGlucose["Pre_meal_max"].ToString();
                            }
                            edtDataTargetCalc();
                        }
                    }
                }
                doPrePostChangeToMinMax();
            }
            catch (Exception x)
            {
                cs.logError(x, "[ERROR   ]");
            }
        }

        public void doPrePostChangeToMinMax()
        {
        }
    }
}
