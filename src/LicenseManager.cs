/*
 * Records on disk, as encrypted marker files under the user's roaming application data folder,
 * which version last ran and which first-run notices the user has accepted or seen. CheckLicenses
 * reads the version marker first. If the stored version differs, it deletes the consent markers so
 * that the disclaimer, EULA and thanks dialogs appear again. Each dialog is shown only while its
 * marker file is absent, and the marker is written once the user confirms. ClearLicenseData
 * removes markers so the prompts return on the next CheckLicenses call.
 */
using System.IO;
using System.Windows.Forms;
using BespokeFusion;

namespace WIVU
{
    internal class LicenseManager
    {
        /// <summary>
        /// Must run before the rest of the app starts, because declining either consent dialog ends
        /// the process. The steps run in a fixed order: the version reset comes first so that the
        /// deletions it makes are seen by the existence checks that follow.
        /// </summary>
        public void CheckLicenses()
        {
            // Only this marker's content is decrypted and compared. The other markers are judged
            // by whether the file exists, so their encrypted payload is never read back.
            if (File.Exists(appDataPath + "1PEvyOKfsS" + ".brk"))
            {
                // Example: a file written by a build that stored any string other than "2.3.5"
                // decrypts to a different value. That counts as a version change and triggers the
                // reset below.
                if (CipherManager.Decrypt(File.ReadAllText(appDataPath + "1PEvyOKfsS" + ".brk"), "WIVU_PTr3hiehRN") != "2.3.5")
                {
                    // Deleting all four markers, this one included, makes the three dialogs show
                    // again after an upgrade. File.Delete does nothing when a file is already
                    // missing, so a partial set of markers is fine here.
                    File.Delete(appDataPath + "1PEvyOKfsS" + ".brk");
                    File.Delete(appDataPath + "aRpW02b7Te" + ".brk");
                    File.Delete(appDataPath + "7JujRVDzYC" + ".brk");
                    File.Delete(appDataPath + "1j0zrfzhqD" + ".brk");
                    // The current version is written right after the reset, so the next launch
                    // with the same build skips this branch.
                    File.WriteAllText(appDataPath + "1PEvyOKfsS" + ".brk", CipherManager.Encrypt("2.3.5", "WIVU_PTr3hiehRN"));
                }
            }
            else File.WriteAllText(appDataPath + "1PEvyOKfsS" + ".brk", CipherManager.Encrypt("2.3.5", "WIVU_PTr3hiehRN"));

            // The disclaimer is shown only while its marker is missing, which is on the first run
            // or after a version reset or ClearLicenseData.
            if (!File.Exists(appDataPath + "aRpW02b7Te" + ".brk"))
            {
                // Any result other than OK, such as Cancel or closing the box, counts as
                // declining.
                if (MaterialMessageBox.ShowWithCancel("None of the authors, contributors, administrators, or anyone else connected with WIVU, in any way whatsoever, can be responsible for your use of the functionalities that WIVU provides.", "USE AT YOUR OWN RISK") != System.Windows.MessageBoxResult.OK)
                {
                    // Exits before the marker is written, so the same prompt appears on the next
                    // launch.
                    System.Environment.Exit(0);
                }
                else
                {
                    // Each marker is encrypted with its own key, and only the file's existence
                    // matters for later checks.
                    File.WriteAllText(appDataPath + "aRpW02b7Te" + ".brk", CipherManager.Encrypt("OK", "WIVU_db9KkEEfYS"));
                }
            }

            // The EULA is handled the same way as the disclaimer: it is shown until accepted, and
            // declining it exits the process.
            if (!File.Exists(appDataPath + "7JujRVDzYC" + ".brk"))
            {
                if (MaterialMessageBox.ShowWithCancel("End-User License Agreement (EULA) of WIVU\r\n" +
                "        This End-User License Agreement ('EULA') is a legal agreement between you and Telbeza\r\n" +
                "\r\n" +
                "        This EULA agreement governs your acquisition and use of our WIVU software('Software') directly from Telbeza or indirectly through a Telbeza authorized reseller or distributor(a 'Reseller').\r\n" +
                "\r\n" +
                "        Please read this EULA agreement carefully before completing the installation process and using the WIVU software.It provides a license to use the WIVU software and contains warranty information and liability disclaimers.\r\n" +
                "\r\n" +
                "        If you register for a free trial of the WIVU software, this EULA agreement will also govern that trial.By clicking 'accept' or installing and/or using the WIVU software, you are confirming your acceptance of the Software and agreeing to become bound by the terms of this EULA agreement.\r\n" +
                "\r\n" +
                "        If you are entering into this EULA agreement on behalf of a company or other legal entity, you represent that you have the authority to bind such entity and its affiliates to these terms and conditions.If you do not have such authority or if you do not agree with the terms and conditions of this EULA agreement, do not install or use the Software, and you must not accept this EULA agreement.\r\n" +
                "\r\n" +
                "        This EULA agreement shall apply only to the Software supplied by Telbeza herewith regardless of whether other software is referred to or described herein.The terms also apply to any Telbeza updates, supplements, Internet-based services, and support services for the Software, unless other terms accompany those items on delivery. If so, those terms apply.This EULA was created by EULA Template for WIVU.\r\n" +
                "\r\n" +
                "        License Grant\r\n" +
                "        Telbeza hereby grants you a personal, non-transferable, non-exclusive licence to use the WIVU software on your devices in accordance with the terms of this EULA agreement.\r\n" +
                "\r\n" +
                "        You are permitted to load the WIVU software (for example a PC, laptop, mobile or tablet) under your control. You are responsible for ensuring your device meets the minimum requirements of the WIVU software.\r\n" +
                "\r\n" +
                "        You are not permitted to:\r\n" +
                "\r\n" +
                "        Edit, alter, modify, adapt, translate or otherwise change the whole or any part of the Software nor permit the whole or any part of the Software to be combined with or become incorporated in any other software, nor decompile, disassemble or reverse engineer the Software or attempt to do any such things\r\n" +
                "        Reproduce, copy, distribute, resell or otherwise use the Software for any commercial purpose\r\n" +
                "        Allow any third party to use the Software on behalf of or for the benefit of any third party\r\n" +
                "        Use the Software in any way which breaches any applicable local, national or international law\r\n" +
                "        use the Software for any purpose that Telbeza considers is a breach of this EULA agreement\r\n" +
                "        Intellectual Property and Ownership\r\n" +
                "        Telbeza shall at all times retain ownership of the Software as originally downloaded by you and all subsequent downloads of the Software by you. The Software (and the copyright, and other intellectual property rights of whatever nature in the Software, including any modifications made thereto) are and shall remain the property of Telbeza.\r\n" +
                "\r\n" +
                "        Telbeza reserves the right to grant licences to use the Software to third parties.\r\n" +
                "\r\n" +
                "        Termination\r\n" +
                "        This EULA agreement is effective from the date you first use the Software and shall continue until terminated. You may terminate it at any time upon written notice to Telbeza.\r\n" +
                "\r\n" +
                "        It will also terminate immediately if you fail to comply with any term of this EULA agreement. Upon such termination, the licenses granted by this EULA agreement will immediately terminate and you agree to stop all access and use of the Software. The provisions that by their nature continue and survive will survive any termination of this EULA agreement.\r\n" +
                "\r\n" +
                "        Governing Law\r\n" +
                "        This EULA agreement, and any dispute arising out of or in connection with this EULA agreement, shall be governed by and construed in accordance with the laws of pt.", "EULA") != System.Windows.MessageBoxResult.OK)
                {
                    System.Environment.Exit(0);
                }
                else
                {
                    // The marker is written only after OK, so a user who declines never reaches
                    // the code after this method.
                    File.WriteAllText(appDataPath + "7JujRVDzYC" + ".brk", CipherManager.Encrypt("OK", "WIVU_fVqmR9qSAb"));
                }
            }
            
            // This box has no cancel option. It is informational and shown once per marker
            // lifetime, and it never blocks startup.
            if (!File.Exists(appDataPath + "1j0zrfzhqD" + ".brk"))
            {
                MaterialMessageBox.Show("Special thanks to Bluefield Group and Dana Morrow.\n" +
                    "\n" +
                    "\n" +
                    "Projects that help WIVU in many ways:\n" +
                    "\n" +
                    "Material Message Box ( github.com )\n" +
                    "Git ( git-scm.com )\n" +
                    "Inno Setup ( jrsoftware.org )\n" +
                    "Sphinx ( sphinx-doc.org )\n" +
                    "FolderBrowserDialogEx ( codeproject.com/Members/SampleMember )\n" +
                    "RJ Code Advance ( youtube.com )\n" +
                    "\n" +
                    "Icons by Icons8 (icons8.com)", "Thanks!");

                // Written right after the box closes, so the thanks message does not repeat on
                // later launches.
                File.WriteAllText(appDataPath + "1j0zrfzhqD" + ".brk", CipherManager.Encrypt("Thanks!", "WIVU_b6p7IPJEIu"));
            }
        }

        /// <summary>
        /// Deletes the consent and thanks markers plus R5lArOD8mw.brk. It leaves the version
        /// marker, so a later CheckLicenses skips the version reset but still shows all three
        /// dialogs again.
        /// </summary>
        public void ClearLicenseData()
        {
            File.Delete(appDataPath + "aRpW02b7Te.brk");
            File.Delete(appDataPath + "7JujRVDzYC.brk");
            File.Delete(appDataPath + "1j0zrfzhqD.brk");
            File.Delete(appDataPath + "R5lArOD8mw.brk");
        }

        /// <summary>
        /// The value ends with a backslash, so file names are appended directly. For example,
        /// "aRpW02b7Te" + ".brk" becomes "&lt;roaming app data&gt;\WIVU\aRpW02b7Te.brk". The value
        /// is set when the instance is constructed, before any method can use it.
        /// </summary>
        private string appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\WIVU\";
    }
}
