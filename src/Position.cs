/*
 * Shows a dialog for choosing new X, Y and Z camera offsets and writes them into the selected
 * binary file. The constructor fills the three combo boxes with allowed steps and shows the
 * current, previous and original values held in static members of Rw. The two restore buttons only
 * copy texts between boxes. On OK the handler checks the demo limits and parses the three numbers.
 * It then runs a converter to turn a temporary copy of Rw.FileBinSelez into XML, rewrites the
 * value lines under the chosen offset marker, and converts the result back over the original.
 * Afterwards it deletes Blueprints.pak files, makes a .lst copy, and updates Rw's previous values.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Globalization;


namespace RW_Camera_Cab_Position
{
    public partial class Position : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the combo boxes and text boxes
        /// filled below.
        /// </summary>
        public Position()
        {
            InitializeComponent();

            double i;

            // X and Y offer -40.0 to 40.0 in 0.1 steps. The bound 40.1 rather than 40 keeps the
            // last step even though repeated adding of 0.1 drifts slightly above or below the
            // exact value. The F1 format uses the current culture, so items may show a comma as
            // decimal separator.
            for (i = -40; i < 40.1; i = i + 0.1)
            {
                TxtXNewValue.Items.Add(String.Format("{0:F1}", i));
                TxtYNewValue.Items.Add(String.Format("{0:F1}", i));
            }
            // Z offers 0.0 to 20.0 in the same 0.1 steps.
            for (i = 0; i < 20.1; i = i + 0.1)
            {
                TxtZNewValue.Items.Add(String.Format("{0:F1}", i));
            }

            // Setting Text directly lets a value that is not in the list still appear. Previous
            // and original values are doubles turned to text with the current culture.
            TxtXNewValue.Text = Rw.CurX;
            TxtXPrevValue.Text = Rw.X_Prev_Value.ToString();
            TxtXOrigValue.Text = Rw.X_Orig_Value.ToString();

            TxtYNewValue.Text = Rw.CurY;
            TxtYPrevValue.Text = Rw.Y_Prev_Value.ToString();
            TxtYOrigValue.Text = Rw.Y_Orig_Value.ToString();

            // The Z new-value box starts from Rw.Z_Prev_Value, while X and Y start from Rw.CurX
            // and Rw.CurY.
            TxtZNewValue.Text = Rw.Z_Prev_Value.ToString();
            TxtZPrevValue.Text = Rw.Z_Prev_Value.ToString();
            TxtZOrigValue.Text = Rw.Z_Orig_Value.ToString();

        }
        /// <summary>
        /// BtnOk carries DialogResult.OK, so the form closes after this handler unless DialogResult
        /// is reset. Only the parse failure below resets it; the other early returns still close
        /// the dialog.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Controllo licenza

            bool FlagOk = false;

            // Separators are normalised to backslashes so the fixed path fragments can match. Both
            // sides are upper-cased, so the match ignores case.
            string CabBlueprints = Rw.FileBinSelez.Replace(Path.DirectorySeparatorChar, '\\');
            if (CabBlueprints.ToUpper().IndexOf(@"BR101\Default\CabView\br101 cab camera.bin".ToUpper()) > 0) { FlagOk = true; }          // BR101 cabina 
            if (CabBlueprints.ToUpper().IndexOf(@"BR101\Default\CabView\br101_head_out_camera.bin".ToUpper()) > 0) { FlagOk = true; }    // BR101 uscita
            if (CabBlueprints.ToUpper().IndexOf(@"Bimz\Default\PassengerView\bimz passview.bin".ToUpper()) > 0) { FlagOk = true; }         // Bimz

            // The write is refused only when the license text is exactly "Demo version" and the
            // path matched none of the three fragments above.
            if (Rw.License_Rw == "Demo version" && FlagOk == false)
            {
                string s = "";
                s = "Lic File invalid or not found.";
                s = s + "\n\nWith a free donation you will receive your file Lic for you customized.";
                s = s + "\n\nAt this moment these tools will run in 'Demo version'!";
                s = s + "\n\n________________________";
                s = s + "\n\nIn this 'Demo version' you can configuration only some KUJU rail vehicles, and more precisely:";
                s = s + "\n\nENGINE";
                s = s + "\n..RailVehicles\\Electric\\BR101\\Default\\CabView\\br101 cab camera";
                s = s + "\n..RailVehicles\\Electric\\BR101\\Default\\CabView\\br101_head_out_camera";
                s = s + "\n\nPASSENGERS";
                s = s + "\n..RailVehicles\\Passenger\\Bimz\\Default\\PassengerView\\bimz passview";
                s = s + "\n\n________________________";
                s = s + "\n\nNOTE:";
                s = s + "\nIn the licensed version will allow ALL configurations of ALL rail vehicles and ALL their cameras.";
                MessageBox.Show(s, "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;

            }

            // Fine controllo licenza

            // A value that is not a number is refused before any file is touched; the dialog stays
            // open for it to be corrected.
            double X_New, Y_New, Z_New;
            // Commas are turned into dots and parsing uses the invariant culture, so "1,5" and
            // "1.5" both give 1.5. This matches list items formatted under a comma culture. The
            // non-short-circuit | parses all three values.
            if (!double.TryParse(TxtXNewValue.Text.Trim().Replace(",", "."), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out X_New) |
                !double.TryParse(TxtYNewValue.Text.Trim().Replace(",", "."), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out Y_New) |
                !double.TryParse(TxtZNewValue.Text.Trim().Replace(",", "."), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out Z_New))
            {
                MessageBox.Show("The new values must be numbers!", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Resetting DialogResult to None cancels the OK result the button set, so the form
                // stays open.
                DialogResult = DialogResult.None;
                return;
            }

            int iOpt = Rw.Opzione;                         // 1=In Cabina   2=Dal finesritno    3=Lato Sinistro  4= Lato Destro

            // All work files live in Rw.PathTmp. The code expects the converter to produce tmp.xml
            // from tmp.bin, and Newtmp.bin from Newtmp.xml.
            string sTmp = Path.Combine(Rw.PathTmp, "tmp.bin");
            string sSerz = Path.Combine(Rw.PathTmp, "serz.exe");
            string sTmpXml = Path.Combine(Rw.PathTmp, "tmp.xml");
            string sTmpNewXml = Path.Combine(Rw.PathTmp, "Newtmp.xml");
            string sTmpNewBin = Path.Combine(Rw.PathTmp, "Newtmp.bin");
            string sRow = "";

            string S_Head = "";
            string S_Tail = "";
            // Set only when the selected file has been overwritten with the new values.
            bool FlagScritto = false;


            // The converter is copied in only when it is absent. It is deleted after the second
            // run, so the next OK copies it again.
            if (!File.Exists(sSerz)) { File.Copy(Rw.Serz, sSerz, true); }

            // Leftover outputs are removed first, so a stale file is not taken for a fresh result.
            // Failures to delete are ignored.
            try { File.Delete(sTmpNewXml); }
            catch { }

            try { File.Delete(sTmp); }
            catch { }

            // If this copy fails, the error is swallowed. The File.Exists check below then skips
            // all conversion and leads to the "not changed" message.
            try { File.Copy(Rw.FileBinSelez, sTmp); }
            catch { }

            if (File.Exists(sTmp))
            {
                // The converter runs hidden, with the drive root of the temp folder as working
                // directory. WaitForExit ensures the XML exists before it is read.
                Process p = new Process();
                p.StartInfo.WorkingDirectory = Path.GetPathRoot(Rw.PathTmp);
                p.StartInfo.FileName = sSerz;
                p.StartInfo.Arguments = sTmp;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                p.WaitForExit();
                p.Close();
                try { File.Delete(sTmp); }
                catch { }

                if (File.Exists(sTmpXml))
                {
                    StreamReader objReader = new StreamReader(sTmpXml);
                    StreamWriter objWriter = new StreamWriter(sTmpNewXml);

                    bool FlgCambia;

                    // Every line is copied through unchanged. After each marker matching the
                    // option (trimmed, case-insensitive), the next line is copied as is. The three
                    // lines after that are rewritten in the order X, Z, Y. Every matching marker
                    // in the file is handled this way, not just the first.
                    while ((sRow = objReader.ReadLine()) != null)
                    {
                        FlgCambia = false;
                        // Option 1 selects cameraOffset, 2 windowCameraOffset, 3 CameraLeftOffset
                        // and 4 CameraRightOffset.
                        if (iOpt == 1 & sRow.ToUpper().Trim() == "<cameraOffset>".ToUpper()) { FlgCambia = true; }
                        if (iOpt == 2 & sRow.ToUpper().Trim() == "<windowCameraOffset>".ToUpper()) { FlgCambia = true; }
                        if (iOpt == 3 & sRow.ToUpper().Trim() == "<CameraLeftOffset>".ToUpper()) { FlgCambia = true; }
                        if (iOpt == 4 & sRow.ToUpper().Trim() == "<CameraRightOffset>".ToUpper()) { FlgCambia = true; }

                        objWriter.WriteLine(sRow);

                        if (FlgCambia == true)
                        {
                            S_Head = ""; S_Tail = "";

                            sRow = objReader.ReadLine();
                            objWriter.WriteLine(sRow);

                            sRow = objReader.ReadLine();
                            // The head runs through the first '>' and the tail starts at the next
                            // '<'. For example, "  <x>1.25</x>" gives head "  <x>" and tail
                            // "</x>", so the new row is "  <x>" + value + "</x>".
                            S_Head = sRow.Substring(0, sRow.IndexOf(">") + 1);
                            S_Tail = sRow.Substring(S_Head.Length);
                            S_Tail = S_Tail.Substring(S_Tail.IndexOf("<"));
                            // What is written is the trimmed box text with comma replaced by dot,
                            // not the parsed double.
                            sRow = S_Head + TxtXNewValue.Text.Trim().Replace(",", ".") + S_Tail;
                            objWriter.WriteLine(sRow);

                            sRow = objReader.ReadLine();
                            S_Head = sRow.Substring(0, sRow.IndexOf(">") + 1);
                            S_Tail = sRow.Substring(S_Head.Length);
                            S_Tail = S_Tail.Substring(S_Tail.IndexOf("<"));
                            sRow = S_Head + TxtZNewValue.Text.Trim().Replace(",", ".") + S_Tail;
                            objWriter.WriteLine(sRow);

                            sRow = objReader.ReadLine();
                            S_Head = sRow.Substring(0, sRow.IndexOf(">") + 1);
                            S_Tail = sRow.Substring(S_Head.Length);
                            S_Tail = S_Tail.Substring(S_Tail.IndexOf("<"));
                            sRow = S_Head + TxtYNewValue.Text.Trim().Replace(",", ".") + S_Tail;

                            // The previous values change only when a marker was found.
                            Rw.X_Prev_Value = X_New;
                            Rw.Y_Prev_Value = Y_New;
                            Rw.Z_Prev_Value = Z_New;
                            
                            objWriter.WriteLine(sRow);
                        }
                    }

                    // Reader and writer are closed before the XML is deleted and the new file is
                    // converted, so the converter sees the written file complete.
                    objReader.Dispose();
                    objReader.Close();
                    objWriter.Dispose();
                    objWriter.Close();

                    try { File.Delete(sTmpXml); }
                    catch { }

                    p = new Process();
                    p.StartInfo.WorkingDirectory = Path.GetPathRoot(Rw.PathTmp);
                    p.StartInfo.FileName = sSerz;
                    p.StartInfo.Arguments = sTmpNewXml;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                    p.WaitForExit();
                    p.Close();

                    // FlagScritto is set only when the converter produced Newtmp.bin and copying
                    // it over the selected file succeeded.
                    if (File.Exists(sTmpNewBin))
                    {
                        try { File.Copy(sTmpNewBin, Rw.FileBinSelez, true); FlagScritto = true; }
                        catch { }
                        try { File.Delete(sTmpNewBin); }
                        catch { }
                    }

                    try { File.Delete(sSerz); }
                    catch { }
                    try { File.Delete(sTmpNewXml); }
                    catch { }
                }
            }

            // Nothing was written: the file could not be read, converted or overwritten.
            if (FlagScritto == false)
            {
                MessageBox.Show("Camera point not changed!\n\nThe file\n" + Rw.FileBinSelez + "\ncould not be read or written.", "Information for user",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Cancella pak
            bool FlagDel = false;

            try
            {
                //    per esempio "Bin"  -->  Bin\Assets\!2025_02_26!\Blueprints.pak  
                string StrPath;
                // Finds the first folder below PathBluePrint\Assets\ that holds the file. For
                // example, with PathBluePrint "P" and file "P\Assets\Prov\Sub\a.bin", StrPath
                // becomes "P\Assets\Prov".
                StrPath = Rw.FileBinSelez.Substring((Rw.PathBluePrint + @"\Assets\").Length);
                StrPath = StrPath.Substring(0, StrPath.IndexOf(Path.DirectorySeparatorChar));
                StrPath = Rw.PathBluePrint + @"\Assets\" + StrPath;


                DirectoryInfo ProviderFolder = new DirectoryInfo(StrPath);
                try
                {
                    // Every Blueprints.pak anywhere below that folder is deleted. FlagDel becomes
                    // true if at least one deletion succeeds, and any error is skipped silently.
                    FileInfo[] Files = ProviderFolder.GetFiles("Blueprints.pak", SearchOption.AllDirectories);
                    foreach (FileInfo file in Files)
                    {
                        try
                        {
                            file.Delete();
                            FlagDel = true;
                        }
                        catch { }
                    }
                }
                catch { }
            }
            catch { }


            // Copia bin in lst
            try
            {
                string StrPathLst;
                // The .lst path replaces ".BIN", then ".bin"; Replace is case-sensitive. The last
                // fallback upper-cases the whole path before replacing. Any copy error is
                // swallowed.
                StrPathLst = Rw.FileBinSelez.Replace(".BIN", ".lst");
                if (StrPathLst == Rw.FileBinSelez) { StrPathLst = Rw.FileBinSelez.Replace(".BIN", ".lst"); }
                if (StrPathLst == Rw.FileBinSelez) { StrPathLst = Rw.FileBinSelez.Replace(".bin", ".lst"); }
                if (StrPathLst == Rw.FileBinSelez) { StrPathLst = Rw.FileBinSelez.ToUpper().Replace(".BIN", ".lst"); }

                File.Copy(Rw.FileBinSelez, StrPathLst, true);
            } catch { }



            // The message depends on whether a pak file was deleted, and on Rw.FlagFileDef, which
            // adds the note about the .Def copy.
            if (FlagDel == true)
            {
                if (Rw.FlagFileDef == true)
                {
                    MessageBox.Show("Camera point changed!\n\nFile 'Blueprints.pak' updated!\n\nPlease restart your scenarios now for apply change." +
                                       "\n\nA copy of the file original '.Bin' was created with the extension '. Def'", "Information for user",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Camera point changed!\n\nFile 'Blueprints.pak' updated!\n\nPlease restart your scenarios now for apply change.",
                                    "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (Rw.FlagFileDef == true) { MessageBox.Show("Camera point changed!\n\nPlease restart your scenarios now for apply change." +                       "\n\nA copy of the file original '.Bin' was created with the extension '. Def'",
                                    "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else { MessageBox.Show("Camera point changed!\n\nPlease restart your scenarios now for apply change.", "Information for user", 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information); }

            }
        }

        /// <summary>
        /// The restore buttons only refill the editable boxes with the values shown when the dialog
        /// opened. Nothing is written until OK.
        /// </summary>
        private void BtnRestorePrevious_Click(object sender, EventArgs e)
        {
            TxtXNewValue.Text = TxtXPrevValue.Text;
            TxtYNewValue.Text = TxtYPrevValue.Text;
            TxtZNewValue.Text = TxtZPrevValue.Text;
        }

        private void BtnRestoreOriginal_Click(object sender, EventArgs e)
        {
            TxtXNewValue.Text = TxtXOrigValue.Text;
            TxtYNewValue.Text = TxtYOrigValue.Text;
            TxtZNewValue.Text = TxtZOrigValue.Text;
        }
    }
}
