/*
 * Static helpers for three jobs. One is a character substitution, where Encode turns each known
 * character into a fixed three-character group and Decode turns each group back. One is an update
 * check, which reads a version and a link either from a downloaded XML text or from the caller. It
 * compares that version with Application.ProductVersion, and if the version is newer it shows a
 * modal form, starts the link and exits the application. The last deletes the files under the
 * user's Cookies folder. The network overload of CheckUpdate writes Program.UpdateVer and
 * Program.UpdatePath, so both are shared with the rest of the program.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
namespace VideoBuilder
{
    public static class EncoDeco
    {
        /// <summary>
        /// Reverses Encode by reading the input in steps of exactly three characters and appending
        /// one character for each known group. A null or empty input returns an empty string.
        /// </summary>
        public static string Decode(string st)
        {
            int i = 0;
            int lmax = 0;
            string xs = "";
            string back = "";
            i = 0;
            // This guard lets the do-while loop below run its first step without checking the
            // length, because the input is known to hold at least one character.
            if ((st == null) || (st.Length <= 0))
            {
                return back;
            }
            // The loop stops once i reaches lmax. Because i grows by three, the input length must
            // be a multiple of three for every Substring call to have three characters left.
            lmax = st.Length;

            do
            {
                // i always sits on a group boundary, at 0, 3, 6 and so on, so groups never
                // overlap. A 9-character input gives three groups and at most three output
                // characters.
                xs = st.Substring(i, 3);

                // A group with no matching case falls through with xs unchanged, so its three raw
                // characters are copied into the result as they are.
                switch (xs)
                {
                    // Each case maps one three-character group to one character. Encode holds the
                    // same pairs reversed, so a change to either table must be made in both, or
                    // text will not round-trip.
                    case "coe":
                        xs = "a";
                        break;
                    case "wer":
                        xs = "b";
                        break;
                    case "ibq":
                        xs = "c";
                        break;
                    case "am7":
                        xs = "d";
                        break;
                    case "pm1":
                        xs = "e";
                        break;
                    case "mop":
                        xs = "f";
                        break;
                    case "9v4":
                        xs = "g";
                        break;
                    case "qu6":
                        xs = "h";
                        break;
                    case "zxc":
                        xs = "i";
                        break;
                    case "4mp":
                        xs = "j";
                        break;
                    case "f88":
                        xs = "k";
                        break;
                    case "qe2":
                        xs = "l";
                        break;
                    case "vbn":
                        xs = "m";
                        break;
                    case "qwt":
                        xs = "n";
                        break;
                    case "pl5":
                        xs = "o";
                        break;
                    case "13s":
                        xs = "p";
                        break;
                    case "c%l":
                        xs = "q";
                        break;
                    case "w$w":
                        xs = "r";
                        break;
                    case "6a@":
                        xs = "s";
                        break;
                    case "!2&":
                        xs = "t";
                        break;
                    case "(=c":
                        xs = "u";
                        break;
                    case "wvf":
                        xs = "v";
                        break;
                    case "dp0":
                        xs = "w";
                        break;
                    case "w$-":
                        xs = "x";
                        break;
                    case "vn&":
                        xs = "y";
                        break;
                    case "c*4":
                        xs = "z";
                        break;
                    case "aq@":
                        xs = "1";
                        break;
                    case "902":
                        xs = "2";
                        break;
                    case "2.&":
                        xs = "3";
                        break;
                    case "/w!":
                        xs = "4";
                        break;
                    case "|pq":
                        xs = "5";
                        break;
                    case "ml|":
                        xs = "6";
                        break;
                    case "t'?":
                        xs = "7";
                        break;
                    case ">^s":
                        xs = "8";
                        break;
                    case "<s^":
                        xs = "9";
                        break;
                    case ";&c":
                        xs = "0";
                        break;
                    case "$)c":
                        xs = "A";
                        break;
                    case "-gt":
                        xs = "B";
                        break;
                    case "|p*":
                        xs = "C";
                        break;
                    case "1\"r":
                        xs = "D";
                        break;
                    case "c>:":
                        xs = "E";
                        break;
                    case "@+x":
                        xs = "F";
                        break;
                    case "v^a":
                        xs = "G";
                        break;
                    case "]eE":
                        xs = "H";
                        break;
                    case "aP0":
                        xs = "I";
                        break;
                    case "{=1":
                        xs = "J";
                        break;
                    case "cWv":
                        xs = "K";
                        break;
                    case "cDc":
                        xs = "L";
                        break;
                    case "*,!":
                        xs = "M";
                        break;
                    case "fW\"":
                        xs = "N";
                        break;
                    case ".?T":
                        xs = "O";
                        break;
                    case "%<8":
                        xs = "P";
                        break;
                    case "@:a":
                        xs = "Q";
                        break;
                    case "&c$":
                        xs = "R";
                        break;
                    case "WnY":
                        xs = "S";
                        break;
                    case "{Sh":
                        xs = "T";
                        break;
                    case "_%M":
                        xs = "U";
                        break;
                    case "}'$":
                        xs = "V";
                        break;
                    case "QlU":
                        xs = "W";
                        break;
                    case "Im^":
                        xs = "X";
                        break;
                    case "l|P":
                        xs = "Y";
                        break;
                    case ".>#":
                        xs = "Z";
                        break;
                    case "\\\"]":
                        xs = "!";
                        break;
                    case "cY,":
                        xs = "@";
                        break;
                    case "x%B":
                        xs = "#";
                        break;
                    case "a*v":
                        xs = "$";
                        break;
                    case "'&T":
                        xs = "%";
                        break;
                    case ";%R":
                        xs = "^";
                        break;
                    case "eG_":
                        xs = "&";
                        break;
                    case "Z/e":
                        xs = "*";
                        break;
                    case "rG\\":
                        xs = "(";
                        break;
                    case "]*F":
                        xs = ")";
                        break;
                    case "@B*":
                        xs = "_";
                        break;
                    case "+Hc":
                        xs = "-";
                        break;
                    case "&|D":
                        xs = "=";
                        break;
                    case "(:#":
                        xs = "+";
                        break;
                    case "SlW":
                        xs = "[";
                        break;
                    case "'QB":
                        xs = "]";
                        break;
                    case "{D>":
                        xs = "{";
                        break;
                    case "+c%":
                        xs = "}";
                        break;
                    case "(s:":
                        xs = ":";
                        break;
                    case "^a(":
                        xs = ";";
                        break;
                    case "16.":
                        xs = "'";
                        break;
                    case "s.*":
                        xs = "\"";
                        break;
                    case "&?W":
                        xs = ",";
                        break;
                    case "GPQ":
                        xs = ".";
                        break;
                    case "SK*":
                        xs = "<";
                        break;
                    case "RL^":
                        xs = ">";
                        break;
                    case "40C":
                        xs = "/";
                        break;
                    case "?#9":
                        xs = "?";
                        break;
                    case "_?/":
                        xs = "\\";
                        break;
                    case "(_@":
                        xs = "|";
                        break;
                    case "=#B":
                        xs = " ";
                        break;

                }

                // The result grows by one character for each known group and by three for each
                // unknown one; concatenation creates a new string on each step.
                back += xs;
                i += 3;

            }
            while (i < lmax);

            // For an input of 3n characters whose groups are all known, the result has n
            // characters.
            return back;
        }
        /// <summary>
        /// Replaces each character of the input with its three-character group, so an n-character
        /// input gives 3n characters when every character is in the table. A null or empty input
        /// returns an empty string.
        /// </summary>
        public static string Encode(string st)
        {
            int i = 0;
            int lmax = 0;
            string xs = "";
            string back = "";

            // Unlike Decode, this uses string.IsNullOrEmpty; the effect is the same, an empty
            // result for null or "".
            if (string.IsNullOrEmpty(st))
            {
                return back;
            }

            lmax = st.Length;

            do
            {
                // Reads one character at a time, so i always advances by one and no length
                // precondition applies.
                xs = st.Substring(i, 1);
                // A character with no case, such as a tab or a letter outside A to Z, is appended
                // as a single unchanged character. Its output then no longer lines up with the
                // three-character steps that Decode expects.
                switch (xs)
                {
                    // Each case here is the reverse of the matching case in Decode. Keep both
                    // tables in step so that Decode(Encode(s)) gives back s.
                    case "a":
                        xs = "coe";
                        break;
                    case "b":
                        xs = "wer";
                        break;
                    case "c":
                        xs = "ibq";
                        break;
                    case "d":
                        xs = "am7";
                        break;
                    case "e":
                        xs = "pm1";
                        break;
                    case "f":
                        xs = "mop";
                        break;
                    case "g":
                        xs = "9v4";
                        break;
                    case "h":
                        xs = "qu6";
                        break;
                    case "i":
                        xs = "zxc";
                        break;
                    case "j":
                        xs = "4mp";
                        break;
                    case "k":
                        xs = "f88";
                        break;
                    case "l":
                        xs = "qe2";
                        break;
                    case "m":
                        xs = "vbn";
                        break;
                    case "n":
                        xs = "qwt";
                        break;
                    case "o":
                        xs = "pl5";
                        break;
                    case "p":
                        xs = "13s";
                        break;
                    case "q":
                        xs = "c%l";
                        break;
                    case "r":
                        xs = "w$w";
                        break;
                    case "s":
                        xs = "6a@";
                        break;
                    case "t":
                        xs = "!2&";
                        break;
                    case "u":
                        xs = "(=c";
                        break;
                    case "v":
                        xs = "wvf";
                        break;
                    case "w":
                        xs = "dp0";
                        break;
                    case "x":
                        xs = "w$-";
                        break;
                    case "y":
                        xs = "vn&";
                        break;
                    case "z":
                        xs = "c*4";
                        break;
                    case "1":
                        xs = "aq@";
                        break;
                    case "2":
                        xs = "902";
                        break;
                    case "3":
                        xs = "2.&";
                        break;
                    case "4":
                        xs = "/w!";
                        break;
                    case "5":
                        xs = "|pq";
                        break;
                    case "6":
                        xs = "ml|";
                        break;
                    case "7":
                        xs = "t'?";
                        break;
                    case "8":
                        xs = ">^s";
                        break;
                    case "9":
                        xs = "<s^";
                        break;
                    case "0":
                        xs = ";&c";
                        break;
                    case "A":
                        xs = "$)c";
                        break;
                    case "B":
                        xs = "-gt";
                        break;
                    case "C":
                        xs = "|p*";
                        break;
                    case "D":
                        xs = "1\"r";
                        break;
                    case "E":
                        xs = "c>:";
                        break;
                    case "F":
                        xs = "@+x";
                        break;
                    case "G":
                        xs = "v^a";
                        break;
                    case "H":
                        xs = "]eE";
                        break;
                    case "I":
                        xs = "aP0";
                        break;
                    case "J":
                        xs = "{=1";
                        break;
                    case "K":
                        xs = "cWv";
                        break;
                    case "L":
                        xs = "cDc";
                        break;
                    case "M":
                        xs = "*,!";
                        break;
                    case "N":
                        xs = "fW\"";
                        break;
                    case "O":
                        xs = ".?T";
                        break;
                    case "P":
                        xs = "%<8";
                        break;
                    case "Q":
                        xs = "@:a";
                        break;
                    case "R":
                        xs = "&c$";
                        break;
                    case "S":
                        xs = "WnY";
                        break;
                    case "T":
                        xs = "{Sh";
                        break;
                    case "U":
                        xs = "_%M";
                        break;
                    case "V":
                        xs = "}'$";
                        break;
                    case "W":
                        xs = "QlU";
                        break;
                    case "X":
                        xs = "Im^";
                        break;
                    case "Y":
                        xs = "l|P";
                        break;
                    case "Z":
                        xs = ".>#";
                        break;
                    case "!":
                        xs = "\\\"]";
                        break;
                    case "@":
                        xs = "cY,";
                        break;
                    case "#":
                        xs = "x%B";
                        break;
                    case "$":
                        xs = "a*v";
                        break;
                    case "%":
                        xs = "'&T";
                        break;
                    case "^":
                        xs = ";%R";
                        break;
                    case "&":
                        xs = "eG_";
                        break;
                    case "*":
                        xs = "Z/e";
                        break;
                    case "(":
                        xs = "rG\\";
                        break;
                    case ")":
                        xs = "]*F";
                        break;
                    case "_":
                        xs = "@B*";
                        break;
                    case "-":
                        xs = "+Hc";
                        break;
                    case "=":
                        xs = "&|D";
                        break;
                    case "+":
                        xs = "(:#";
                        break;
                    case "[":
                        xs = "SlW";
                        break;
                    case "]":
                        xs = "'QB";
                        break;
                    case "{":
                        xs = "{D>";
                        break;
                    case "}":
                        xs = "+c%";
                        break;
                    case ":":
                        xs = "(s:";
                        break;
                    case ";":
                        xs = "^a(";
                        break;
                    case "'":
                        xs = "16.";
                        break;
                    case "\"":
                        xs = "s.*";
                        break;
                    case ",":
                        xs = "&?W";
                        break;
                    case ".":
                        xs = "GPQ";
                        break;
                    case "<":
                        xs = "SK*";
                        break;
                    case ">":
                        xs = "RL^";
                        break;
                    case "/":
                        xs = "40C";
                        break;
                    case "?":
                        xs = "?#9";
                        break;
                    case "\\":
                        xs = "_?/";
                        break;
                    case "|":
                        xs = "(_@";
                        break;
                    case " ":
                        xs = "=#B";
                        break;
                }
                // For example, a four-character input made only of table characters produces
                // twelve characters here.
                back += xs;
                i += 1;

            }
            while (i < lmax);

            return back;
        }
        /// <summary>
        /// Downloads an update description and takes the first dotted three-part number as the
        /// offered version and the first http or https address as the download link. If that
        /// version is newer than the running product, it shows the update form, starts the link and
        /// exits. Every failure, including network, parsing or indexing errors, is swallowed, so a
        /// failed check leaves the application running with no message.
        /// </summary>
        public static void CheckUpdate()
        {
            try
            {
                // Pumps pending window messages between the blocking steps so the user interface
                // can repaint while the request is made and read.
                Application.DoEvents();
                string xmlString;
                WebRequest myWebRequest = WebRequest.Create("https://updates-host.example/updates/mrr/avc-updater.xml");//update file, over https so that no one on the way can change the address it names
                // GetResponse blocks until the server answers or the request fails; the using
                // blocks release the response and its stream even if reading throws.
                using (WebResponse myWebResponse = myWebRequest.GetResponse())
                {
                    Application.DoEvents();
                    using (StreamReader sr = new StreamReader(myWebResponse.GetResponseStream()))
                    {
                        // The whole body is read into memory as one string, and both regular
                        // expressions below search that string.
                        xmlString = sr.ReadToEnd();
                        Application.DoEvents();
                    }
                }

                // Only the first match is used. Each part holds one to nine digits, which keeps
                // the later Convert.ToInt32 calls within the int range.
                Regex rx = new Regex(@"(\d{1,9}.\d{1,9}.\d{1,9})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Match match = rx.Match(xmlString);
                if (match.Success)
                {
                    // Written only when a match exists; otherwise Program.UpdateVer keeps whatever
                    // value it already had, and that value drives the comparison below.
                    Program.UpdateVer = match.Groups[0].Value;
                }
                // The first address found in the body becomes the link. If the body holds several
                // addresses, their order decides which one is used.
                rx = new Regex(@"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                match = rx.Match(xmlString);
                if (match.Success)
                {
                    Program.UpdatePath = match.Groups[0].Value;
                }
                // The comparison runs whenever a version is set, whether it came from this
                // download or an earlier one.
                if (Program.UpdateVer != null)
                {
                    string[] separators = { "." };
                    // Only the first three parts of each version are compared, so ProductVersion
                    // must have at least three parts. A fourth part, if present, is ignored.
                    string[] CurrentVersion = Application.ProductVersion.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    string[] UpdateVersion = Program.UpdateVer.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    bool isUpdate = false;
                    // Compares major, then minor, then the third part, and reports an update only
                    // when a part is strictly greater while all parts before it are equal. For
                    // example, 1.4.9 against an offered 1.5.0 is an update because 5 > 4. 1.4.9
                    // against 1.3.20 is not, and neither is an equal version.
                    if (Convert.ToInt32(UpdateVersion[0]) > Convert.ToInt32(CurrentVersion[0]))
                        isUpdate = true;
                    else if ((Convert.ToInt32(UpdateVersion[0]) == Convert.ToInt32(CurrentVersion[0])) && (Convert.ToInt32(UpdateVersion[1]) > Convert.ToInt32(CurrentVersion[1])))
                        isUpdate = true;
                    else if ((Convert.ToInt32(UpdateVersion[0]) == Convert.ToInt32(CurrentVersion[0])) && ((Convert.ToInt32(UpdateVersion[1]) == Convert.ToInt32(CurrentVersion[1]))) && (Convert.ToInt32(UpdateVersion[2]) > Convert.ToInt32(CurrentVersion[2])))
                        isUpdate = true;

                    if (isUpdate)
                    {
                        // ShowDialog blocks until the form closes. However it is closed, control
                        // then continues to the launch below.
                        Form frmUpdate = new frmUpdate();
                        try
                        {

                            frmUpdate.ShowDialog();

                            // When the link is empty, the application keeps running after the form
                            // closes.
                            if (Program.UpdatePath != string.Empty)
                            {
                                // Process.Start with an address hands it to the shell, which opens
                                // it with the default handler. The two exit calls then end the
                                // message loop and close every window.
                                System.Diagnostics.Process.Start(Program.UpdatePath);

                                Application.ExitThread();
                                Application.Exit();
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs the same comparison and launch with a link and version supplied by the caller
        /// instead of downloaded ones, and leaves the Program fields untouched. A null path skips
        /// everything. The version must have at least three dot-separated numeric parts, or the
        /// resulting exception is swallowed and nothing happens.
        /// </summary>
        public static void CheckUpdate(string path, string version)
        {
            try
            {                
                if (path != null)
                {
                    string[] separators = { "." };
                    string[] CurrentVersion = Application.ProductVersion.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    // A null version makes Split throw here; the outer catch swallows it, so the
                    // call returns without effect.
                    string[] UpdateVersion = version.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    bool isUpdate = false;
                    if (Convert.ToInt32(UpdateVersion[0]) > Convert.ToInt32(CurrentVersion[0]))
                        isUpdate = true;
                    else if ((Convert.ToInt32(UpdateVersion[0]) == Convert.ToInt32(CurrentVersion[0])) && (Convert.ToInt32(UpdateVersion[1]) > Convert.ToInt32(CurrentVersion[1])))
                        isUpdate = true;
                    else if ((Convert.ToInt32(UpdateVersion[0]) == Convert.ToInt32(CurrentVersion[0])) && ((Convert.ToInt32(UpdateVersion[1]) == Convert.ToInt32(CurrentVersion[1]))) && (Convert.ToInt32(UpdateVersion[2]) > Convert.ToInt32(CurrentVersion[2])))
                        isUpdate = true;

                    if (isUpdate)
                    {
                        // As in the network overload, the launch and exit follow once the form is
                        // closed, and they happen only when path is not empty.
                        Form frmUpdate = new frmUpdate();
                        try
                        {
                            
                            frmUpdate.ShowDialog();

                            if (path != string.Empty)
                            {
                                System.Diagnostics.Process.Start(path);

                                Application.ExitThread();
                                Application.Exit();
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deletes every file in the current user's Cookies special folder and all of its
        /// subfolders.
        /// </summary>
        public static void clearIECache()
        {
            // GetFiles sits outside any try, so an error while listing the folder, such as access
            // being denied, reaches the caller.
            string[] cookies = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Cookies), "*", SearchOption.AllDirectories);
            foreach (var cookie in cookies)
            {
                // Each delete has its own try, so a locked or read-only file is skipped and the
                // remaining files are still attempted.
                try
                {
                    File.Delete(cookie);
                }
                catch { }
            }
        }
    }
}
