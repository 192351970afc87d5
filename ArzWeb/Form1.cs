/*
 * Reads a rate table from the page in the embedded browser, takes seven figures from fixed rows of
 * it, converts them, writes them to a text file and then closes the application. The timer drives
 * the work: each tick navigates, calls MakeNew to fill the grid and the string fields, then writes
 * the file. ONC is the state the two methods share, and an empty ONC after MakeNew means the tick
 * is repeated later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace ArzWeb
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These hold raw cell text from MakeNew and are then replaced in place by the converted
        /// text, so they are only meaningful after a successful MakeNew.
        /// </summary>
        public string MES;
        public string GER;
        public string DOL;
        public string DER;
        public string BAH;
        public string EMA;
        public DataGridView[] dgWeb;

        /// <summary>
        /// ONC is the success flag as well as a value: timer1_Tick clears it before each attempt,
        /// and only a non-empty value lets the file be written.
        /// </summary>
        public string ONC = "";
        public long[] PL = new long[20];
        Random rnd = new Random();
        GeneralRoutinClass Gr = new GeneralRoutinClass();
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer enables the timer with the default 100 ms interval, so the first attempt
        /// comes almost at once and later ones come 2000 ms apart.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ONC = "";
            // Stopping the timer keeps a second tick from starting while this one navigates,
            // parses and writes.
            timer1.Enabled = false;
            try
            {
                wbarz.ScriptErrorsSuppressed = true;
                wbarz.Navigate("http://rates.example/2/1.html");
                // MakeNew parses whatever document the browser holds when it runs and catches its
                // own errors, leaving ONC empty on failure.
                MakeNew();
                wbarz.Refresh(WebBrowserRefreshOption.Completely);
            }
            catch { }
            // The file is written only after the rates were read and converted, and the program
            // exits only after it was written. Otherwise the timer retries.
            if (ONC != "")
            {
                try
                {
                    // File.Delete does not throw for a missing file, and removing an old copy
                    // first is what lets FileMode.CreateNew succeed, since CreateNew throws if the
                    // file exists.
                    System.IO.File.Delete(@"c:\solravo\ArzWeb\ArzWeb.txt");
                    using (System.IO.FileStream fs = new System.IO.FileStream(@"c:\solravo\ArzWeb\ArzWeb.txt", System.IO.FileMode.CreateNew))
                    {
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, Encoding.UTF8))
                        {
                            // The layout is a "Start" line followed by seven values, one per line,
                            // in this order. EMA is written before BAH even though MakeNew reads
                            // BAH first.
                            sw.WriteLine("Start");
                            sw.WriteLine(this.ONC);
                            sw.WriteLine(this.MES);
                            sw.WriteLine(this.GER);
                            sw.WriteLine(this.EMA);
                            sw.WriteLine(this.BAH);
                            sw.WriteLine(this.DOL);
                            sw.WriteLine(this.DER);
                            sw.Close();
                        }
                    }
                    // Exit runs only after the using blocks have closed the file. If any step
                    // above throws, the catch swallows it and the timer is re-enabled below for
                    // another try.
                    Application.Exit();
                }
                catch { }
            }
            timer1.Enabled = true;
            // Setting the interval on the enabled timer makes the next attempt come 2000 ms from
            // now.
            timer1.Interval = 2000;
        }
        private void CreateDGWeb()
        {
            dgWeb = new DataGridView[7];
            for (int i = 0; i < 7; i++)
            {
                dgWeb[i] = new DataGridView();
                Controls.Add(dgWeb[i]);
                dgWeb[i].Hide();
                dgWeb[i].Columns.Clear();
                dgWeb[i].ColumnHeadersHeight = 25;

                dgWeb[i].RowHeadersDefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleCenter;
                dgWeb[i].ColumnHeadersDefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewTextBoxColumn C1 = new DataGridViewTextBoxColumn();
                C1.Width = 145;

                if (i == 0) { C1.Name = "اونـس"; }
                if (i == 1) { C1.Name = "مـثـقـال"; }
                if (i == 2) { C1.Name = "گـرم 18"; }
                if (i == 3) { C1.Name = "بـهـار"; }
                if (i == 4) { C1.Name = "امــامــی"; }
                if (i == 5) { C1.Name = "دلار"; }
                if (i == 6) { C1.Name = "درهــم"; }

                C1.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                C1.DefaultCellStyle.Font =
                    new Font("Tahoma", 12, FontStyle.Bold);
                C1.DefaultCellStyle.ForeColor = Color.Maroon;


                dgWeb[i].Columns.Add(C1);

                dgWeb[i].RowCount = 20;
                dgWeb[i].RowHeadersVisible = false;
                dgWeb[i].SetBounds(745, 34, 155, 475);
                dgWeb[i].ColumnHeadersDefaultCellStyle.Alignment =
                      DataGridViewContentAlignment.MiddleCenter;
                dgWeb[i].ColumnHeadersDefaultCellStyle.BackColor = Color.GhostWhite;
                dgWeb[i].RowsDefaultCellStyle.BackColor = Color.Lavender;
                dgWeb[i].AlternatingRowsDefaultCellStyle.BackColor = Color.Lavender;
                dgWeb[i].DefaultCellStyle.SelectionBackColor = Color.Lavender;
                dgWeb[i].DefaultCellStyle.SelectionForeColor = Color.Maroon;

                dgWeb[i].EditMode = DataGridViewEditMode.EditProgrammatically;
            }
        }
        /// <summary>
        /// Each tr of the table becomes one DataTable row with its td texts in column order, so row
        /// positions match tr positions. A tr with only header cells still adds an empty row and
        /// keeps the count aligned. A tr with more than three td cells throws at row[i] and ends in
        /// the outer catch.
        /// </summary>
        private void MakeNew()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("column1");
                dt.Columns.Add("column2");
                dt.Columns.Add("column3");
                dt.AcceptChanges();

                // If the browser has no document yet, or no element has this id, the next line
                // throws and the outer catch empties ONC.
                HtmlElement table = wbarz.Document.GetElementById("tgju");
                DataRow row = null;
                foreach (HtmlElement node in table.GetElementsByTagName("tr"))
                {
                    row = dt.NewRow();
                    var cells = node.GetElementsByTagName("td");
                    for (int i = 0; i < cells.Count; i++)
                    {
                        row[i] = cells[i].InnerText;
                    }
                    dt.Rows.Add(row);
                }
                dt.AcceptChanges();
                gv.DataSource = dt;
                // The figures come from column 0 at fixed row positions 1, 2, 3, 5, 6, 9 and 10.
                // For example, the second tr of the table supplies ONC.
                this.ONC = gv.Rows[1].Cells[0].Value.ToString();
                this.MES = gv.Rows[2].Cells[0].Value.ToString();
                this.GER = gv.Rows[3].Cells[0].Value.ToString();
                this.BAH = gv.Rows[5].Cells[0].Value.ToString();
                this.EMA = gv.Rows[6].Cells[0].Value.ToString();
                this.DOL = gv.Rows[9].Cells[0].Value.ToString();
                this.DER = gv.Rows[10].Cells[0].Value.ToString();
                try
                {
                    // Only the first comma is removed, for example "1,234.5" becomes "1234.5".
                    // A value with no comma stays as it is.
                    int comma = this.ONC.IndexOf(",");
                    if (comma >= 0) { this.ONC = this.ONC.Remove(comma, 1); }
                    // MES, GER, BAH and EMA are each parsed, divided by Gr.Toman and then
                    // reformatted with the same numspaceFarsi arguments.
                    this.MES = (Gr.ToInt32(this.MES) / Gr.Toman).ToString();
                    this.MES = Gr.numspaceFarsi(this.MES, 11, 0, true, true, ",", true, false);
                    this.GER = (Gr.ToInt32(this.GER) / Gr.Toman).ToString();
                    this.GER = Gr.numspaceFarsi(this.GER, 11, 0, true, true, ",", true, false);

                    this.BAH = (Gr.ToInt32(this.BAH) / Gr.Toman).ToString();
                    this.BAH = Gr.numspaceFarsi(this.BAH, 11, 0, true, true, ",", true, false);
                    this.EMA = (Gr.ToInt32(this.EMA) / Gr.Toman).ToString();
                    this.EMA = Gr.numspaceFarsi(this.EMA, 11, 0, true, true, ",", true, false);

                    // DOL and DER are divided but not reformatted, and ONC is neither divided nor
                    // reformatted, only stripped of its first comma.
                    this.DOL = (Gr.ToInt32(this.DOL) / Gr.Toman).ToString();
                    this.DER = (Gr.ToInt32(this.DER) / Gr.Toman).ToString();
                }
                // A figure that fails to convert empties ONC, so no file in mixed rial and toman
                // is written and the tick retries.
                catch { this.ONC = ""; }
            }
            // So does a missing row or cell, so no file with blank fields is written.
            catch { this.ONC = ""; }
        }

    }
}
