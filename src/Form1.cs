/*
 * Edits a catalogue of router bits stored in SQL Server, with a group combo, a list of all bits,
 * fields for one bit and two pictures loaded from an image folder. On load it reads the folder and
 * connection string from the application config, fills the group combo and then the bit list.
 * Double-clicking a list row copies its counter into numCounter, and ShowABit loads that one row
 * into the fields and pictures. Save inserts the fields as a new row, and Update writes them back
 * to the row whose counter is in numCounter. All queries share Fcon, which each method opens and
 * closes around its own work; insert and update first replace it with a fresh connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RouterBits
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read once in Form1_Load; the insert and update paths build new connections from it.
        /// </summary>
        string fstrConnection;
        /// <summary>
        /// Shared by every query; each method opens it just before its command and closes it right
        /// after, so only one query uses it at a time.
        /// </summary>
        SqlConnection Fcon;
        string fdbProvider;                   // which db provider?
        DataTable tbRouterBits;            // the table we will be using
        /// <summary>
        /// Read from the ImageFolder app setting; ShowABit prefixes it to both stored image names.
        /// </summary>
        string strFolder;
        bool bolNeedToSave;
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The settings must be read and Fcon created before GetGroups and GetAllBits run,
            // because both open Fcon.
            strFolder = System.Configuration.ConfigurationManager.AppSettings["ImageFolder"];
            // If there is no RouterBits connection string entry, the indexer returns null and this
            // line throws outside any try.
            fstrConnection = System.Configuration.ConfigurationManager.ConnectionStrings["RouterBits"].ConnectionString;
            Fcon = new SqlConnection(fstrConnection);
           GetGroups();
           GetAllBits();
        }

        private void GetAllBits()
        {
            DataSet ds = new DataSet();
            // counter is the first column, which lstBits_DoubleClick reads as column 0 of the
            // selected row. The inner join leaves out bits whose intGroup has no matching
            // tbGroups.ID. Both tables supply txtDescription, so the adapter names the second copy
            // txtDescription1 in the filled table.
            string strSQL = "Select " +
                " tbRouterBits.counter, " +"" +
                "tbRouterBits.txtCode, " +"" +
                "tbRouterBits.intsize, " +
                "tbRouterBits.txtDescription, " +
                "tbRouterBits.txtNotes,  " +
                "tbRouterBits.txtImageFile, " +
                "tbRouterBits.txtImageDescription, " +
                "tbGroups.txtDescription, " +
                "tbGroups.ID " +
                "from tbRouterBits join tbGroups ON tbGroups.ID =tbRouterBits.intGroup;";
            try
            {
                
                    Fcon.Open();
                    SqlDataAdapter sqlAdptr = new SqlDataAdapter(strSQL, Fcon);
                    sqlAdptr.Fill(ds, "D");
                    Fcon.Close();
                    // intCnt is fixed at 22, so the list is bound whenever the fill succeeds, even
                    // to an empty table.
                    int intCnt = 22;
                    if (intCnt > 0)
                    {
                        lstBits.DataSource = ds.Tables["D"];
                        lstBits.DataMember = "txtDescription";
                    }
            }
            catch (Exception ex)
            {
                // A failure anywhere from opening the connection to binding shows code 4100 and
                // leaves the list's earlier binding in place.
                MessageBox.Show("Error 4100: Error info: " + ex.Message);
            }
            finally
            {

            }
        }

        private void GetGroups()
        {
            string strSQL;
            strSQL = "Select tbGroups.txtDescription, tbGroups.ID From tbGroups order by txtDescription";
            try
            {
               
                {
                    Fcon.Open();
                    DataTable dt = new DataTable();
                    SqlCommand cmd = new SqlCommand(strSQL, Fcon);
                    dt.Load(cmd.ExecuteReader());
                    Fcon.Close();
                    int intCnt = dt.Rows.Count;
                    // With no groups, the combo stays unbound and bolNeedToSave is not reset.
                    if (intCnt > 0)
                    {
                        drpGroup.DataSource = dt;
                        drpGroup.DataMember = "txtDescription";
                        drpGroup.ValueMember = "Id";
                        // ID is the second selected column, so hiding display column 1 leaves only
                        // the description visible; ShowABit still searches this hidden column.
                        drpGroup.Splits[0].DisplayColumns[1].Visible = false;
                        drpGroup.Splits[0].DisplayColumns[0].Width = 200;
                        drpGroup.ColumnHeaders = false;
                        bolNeedToSave = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error 4200: Error info: " + ex.Message);
            }
            finally
            {

            }
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            // Fills the two image name boxes with fixed names. They are stored as typed, and
            // ShowABit later joins them to strFolder.
            txtImageFile.Text = "StraightBit";
            txtImageDescription.Text = "StraightBitDims";
            try
            {

            }
            catch (Exception er)
            {
                MessageBox.Show("Error 6000: Error info: " + er.Message);
            }
            finally
            {

            }
        }

        private void ShowABit()
        {
            string strSQL = "Select tbRouterBits.* From tbRouterBits WHERE tbRouterBits.counter = @counter";
            string FileName;
            string DimFile = "";
            try
            {
               
                    Fcon.Open();
                    SqlCommand cmd = new SqlCommand(strSQL, Fcon);
                    // When numCounter is empty, DBNull is sent, and counter = NULL matches no row.
                    cmd.Parameters.AddWithValue("@counter", numCounter.Value ?? DBNull.Value);
                    tbRouterBits = new DataTable();
                    tbRouterBits.Load(cmd.ExecuteReader());
                    Fcon.Close();
                    int intCnt = tbRouterBits.Rows.Count;
                    // With no match, intCnt is 0 and every field keeps its previous contents.
                    if (intCnt > 0)
                    {
                        txtCode.Text = Convert.ToString(tbRouterBits.Rows[0]["txtCode"]);
                        txtDescription.Text = Convert.ToString(tbRouterBits.Rows[0]["txtDescription"]);
                        txtImageFile.Text = Convert.ToString(tbRouterBits.Rows[0]["txtImageFile"]);
                        // The stored column holds only a file name that is appended to strFolder,
                        // so strFolder must end with a separator. For example, with ImageFolder
                        // "Images/" in App.config, "StraightBit" becomes Images/StraightBit.
                        FileName = strFolder + Convert.ToString(tbRouterBits.Rows[0]["txtImageFile"]);
                        DimFile = strFolder + Convert.ToString(tbRouterBits.Rows[0]["txtImageDescription"]);
                        txtImageDescription.Text = Convert.ToString(tbRouterBits.Rows[0]["txtImageDescription"]);
                        numSize.Value = tbRouterBits.Rows[0]["intSize"];
                        numGroup.Value = tbRouterBits.Rows[0]["intGroup"];
                        // numCounter is reassigned from the row itself, and UpdateRecord later
                        // uses it as the key.
                        numCounter.Value = tbRouterBits.Rows[0]["Counter"];
                        // Image.FromFile throws if the file is missing or not an image. The catch
                        // then shows 5000, and the dims picture, notes and group selection keep
                        // their old values.
                        imgBitImage.Image = Image.FromFile(FileName);
                        imgBitDims.Image = Image.FromFile(DimFile);
                        txtNotes.Text = Convert.ToString(tbRouterBits.Rows[0]["txtNotes"]);
                        // Column 1 of the group combo is the hidden ID column. The group is found
                        // by matching numGroup's whole text against it, not against the visible
                        // description.
                        drpGroup.SelectedIndex = drpGroup.FindStringExact(numGroup.Text, 0, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error 5000: Error info: " + ex.Message);
            }
            finally
            {

            }
        }

        private void drpGroup_TextChanged(object sender, EventArgs e)
        {
            // Copies the hidden ID of the selected group into numGroup; with no selection,
            // SelectedValue is null and so is the result. Save and Update send numGroup as
            // intGroup.
            numGroup.Value = drpGroup.SelectedValue?.ToString();
        }

        private void drpGroup_DoubleClick(object sender, EventArgs e)
        {

        }

        private void c1Button2_Click(object sender, EventArgs e)
        {
            // counter is not in the column list, so the new row's counter is left to the database,
            // and numCounter is not updated with it.
            string strSQL = "INSERT INTO tbRouterBits(txtCode, txtDescription, txtNotes, txtImageFile, txtImageDescription, intSize, intGroup) " +
              "VALUES   (@txtCode, @txtDescription, @txtNotes, @txtImageFile, @txtImageDescription, @intSize, @intGroup);";


            try
            {

                // Replaces the shared Fcon; the finally closes this new connection even if a
                // command fails.
                Fcon = new SqlConnection(fstrConnection);
                Fcon.Open();
                SqlCommand cmd = new SqlCommand(strSQL, Fcon);
                cmd.Parameters.AddWithValue("@txtCode", txtCode.Text);
                cmd.Parameters.AddWithValue("@txtDescription", txtDescription.Text);
                cmd.Parameters.AddWithValue("@txtNotes", txtNotes.Text);
                cmd.Parameters.AddWithValue("@txtImageFile", txtImageFile.Text);
                cmd.Parameters.AddWithValue("@txtImageDescription", txtImageDescription.Text);
                cmd.Parameters.AddWithValue("@intSize", numSize.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@intGroup", numGroup.Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                // Refresh repaints the list from its current data source. New rows appear only
                // after GetAllBits re-reads the table, as c1Button3 does.
                lstBits.Refresh();
            }
            catch (Exception ex)
            {
                // Insert failures use 20000, the same code as update failures.
                MessageBox.Show("Error 20000: Error info: " + ex.Message);
            }
            finally
            {
                Fcon.Close();
            }
        }

        private void lstBits_Click(object sender, EventArgs e)
        {
           
        }

        private void lstBits_DoubleClick(object sender, EventArgs e)
        {
            int intRow = lstBits.SelectedIndex;
            // Column 0 is counter in GetAllBits' select. Convert.ToDecimal throws on text that is
            // not a number, and no try surrounds it here.
            decimal num = Convert.ToDecimal(lstBits.GetDisplayText(intRow, 0));
            // numCounter must be set before ShowABit, because ShowABit reads its query parameter
            // from that control.
            numCounter.Value = num;
            ShowABit();

        }

        private void UpdateRecord()
        {
            // Writes every field back to the row whose counter matches numCounter; if none
            // matches, no row changes and no error is shown.
            string strSQL = " UPDATE tbRouterBits SET " +
                " txtCode= @txtCode, " +
                " txtDescription = @txtDescription, " +
                " txtNotes = @txtNotes, " +
                " txtImageFile = @txtImageFile, " +
                " txtImageDescription = @txtImageDescription, " +
                " intSize = @intSize, " +
                " intGroup = @intGroup " +
                "  " +
                " WHERE counter= @counter;";
            try
            {

                {
                    Fcon = new SqlConnection(fstrConnection);
                    Fcon.Open();
                    SqlCommand cmd = new SqlCommand(strSQL, Fcon);
                    cmd.Parameters.AddWithValue("@txtCode", txtCode.Text);
                    cmd.Parameters.AddWithValue("@txtDescription", txtDescription.Text);
                    cmd.Parameters.AddWithValue("@txtNotes", txtNotes.Text);
                    cmd.Parameters.AddWithValue("@txtImageFile", txtImageFile.Text);
                    cmd.Parameters.AddWithValue("@txtImageDescription", txtImageDescription.Text);
                    cmd.Parameters.AddWithValue("@intSize", numSize.Value ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@intGroup", numGroup.Value ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@counter", numCounter.Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    lstBits.Refresh();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error 20000: Error info: " + ex.Message);
            }
            finally
            {
                Fcon.Close();
            }
        }

        private void c1Button3_Click(object sender, EventArgs e)
        {
            // Re-runs the full list query so that inserted or changed rows appear.
            GetAllBits();
        }

        private void c1Button4_Click(object sender, EventArgs e)
        {
            // Acts on the counter last loaded by ShowABit or typed into numCounter.
            UpdateRecord();
        }
    }
}
