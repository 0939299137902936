namespace ionReaderPro
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds one document's text. Call initilizeDoc, or LoadFile then FormatString, before
    /// SplitDocument reads the text.
    /// </summary>
    public class ionReaderDocument : IDisposable
    {
        //This class is used to convert a word/txt/doc file into a list of strings

        protected string dcText; //Original document text
        protected string filePath; //Original file path
        protected bool fileLoaded; //Flags if string has been condtioned

        protected int Count;
        public bool DontCount;
        /// <summary>
        /// When DontCount is set, tokens whose length is at most this value are joined onto the
        /// preceding longer token.
        /// </summary>
        public int CountLess; //For Dynamic Radius 0 = Show: 1 = Don't: 2 = call ignore gt this number

        public bool supportsDoc; //Flags if doc file type is supported or not.

        public ionReaderDocument()
        {
            //Call initilizeDoc after this statment or use Load File and Format String

            this.fileLoaded = false;
            this.dcText = "";
            this.filePath = "";
            this.Count = 0;
            this.DontCount = false;
            this.CountLess = 0;
            supportsDoc = false;
        }
      
        private void cy()
        {
        }

        public bool initilizeDoc(string path, int Clip)
        {
            //Load and Clean a string.  This is the big command.

            this.fileLoaded = false; //Flags if string has been condtioned
            if (Clip == 0)
            {
                if (this.LoadFile(path))
                {
                    return this.FormatString();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A nonzero Clip means path holds the text itself, so filePath keeps whatever
                // value it had before.
                this.dcText = path;
                return this.FormatString();
            }

        }

        public bool isFileLoaded()
        {
            return fileLoaded;
        }

        public string FileEndName()
        {
            //Return short version of file path!
            if (fileLoaded)
            {
                // A backslash or a slash counts as a separator; a path without one yields an empty
                // name.
                int slash = this.filePath.LastIndexOfAny(new[] { '\\', '/' });
                if (slash > -1)
                {
                    return this.filePath.Substring(slash + 1);
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        public bool LoadFile(string path)
        {
            //Takes a file and converts it to a string.
            FileStream fileIn = null;
            StreamReader sr = null;

            Microsoft.Office.Interop.Word.ApplicationClass msWord = null;
            string dtOut = null;
            bool returndt = false;
            object objMissing = null;
            object readOnly = null;
            Microsoft.Office.Interop.Word._Document wordDoc = null;

            IDataObject iData = null;

            if (!File.Exists(path))
            {
                MessageBox.Show("Error 1012: Could not load file.  Does the file exist?", "Error 1012");
                this.fileLoaded = false;
                return false;
            }

            try
            {
                filePath = path;
                // The type comes from the last three characters, compared ignoring case. Only txt,
                // doc and rtf match, and a .docx path ends in "ocx" and is reported as an unknown
                // type.
                String fileText = path.Substring(path.Length - 3);

                if (String.Compare(fileText, "txt", true) == 0)
                {
                    fileIn = new FileStream(path, FileMode.Open);
                    sr = new StreamReader(fileIn);
                    dtOut = sr.ReadToEnd();

                    Application.DoEvents();

                    sr.Close();
                    fileIn.Close();

                    dcText = dtOut;
                    return true;
                }
                else if (String.Compare(fileText, "doc", true) == 0 || String.Compare(fileText, "rtf", true) == 0)
                {
                    // When doc support is off, nothing is shown and the method falls through to
                    // return false.
                    if (supportsDoc == true)
                    {
                        // Missing.Value makes Word use its default for every optional parameter.
                        // The third argument opens the file read-only.
                        objMissing = System.Reflection.Missing.Value;
                        readOnly = true;
                        msWord = new Microsoft.Office.Interop.Word.ApplicationClass();
                        wordDoc = new Microsoft.Office.Interop.Word.DocumentClass();
                        // COM ref parameters need an assignable object variable, so the path is
                        // boxed into one.
                        object fileLoad = path; //Not sure why this stupid crap is needed, but it is!!!
                        wordDoc = msWord.Documents.Open(ref fileLoad, ref objMissing, ref readOnly, ref objMissing, ref objMissing, ref objMissing, ref objMissing,
                        ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing, ref objMissing);

                        Application.DoEvents();
                      

                        // The text is read through the clipboard, which replaces the user's
                        // clipboard contents and requires an STA thread.
                        wordDoc.ActiveWindow.Selection.WholeStory();
                        wordDoc.ActiveWindow.Selection.Copy();

                        Application.DoEvents();
                      
                        iData = Clipboard.GetDataObject();
                        // If no text format is present, dcText keeps its previous value but the
                        // load still reports success.
                        if (iData.GetDataPresent(DataFormats.Text))
                        {
                            dcText = iData.GetData(DataFormats.Text).ToString();
                        }
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Unknown file type!", "File Error");
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1010: Could not load file.", "Error 1010");
                this.fileLoaded = false;
                returndt = false;
            }
            return returndt;
        }

        public bool FormatString()
        {
            //Removes newlines and unecessary characters.
            //This is done so things can be counted down properly
            //And to make splitter command work more reliably
            try
            {
                dcText = dcText.Replace("\n", " ");

                dcText = dcText.Replace("\r", " ");

                dcText = dcText.Replace("\r\n", " ");

                dcText = dcText.Replace("\n\r", " ");

                // A tab becomes a space, so "a\tb" becomes "a b".
                dcText = dcText.Replace("\t", " ");

                // This must run after the newline replacements, because a CRLF has become two
                // spaces and is collapsed here. Leading and trailing spaces remain and split into
                // empty tokens.
                dcText = Regex.Replace(dcText, " +", " ");
                Application.DoEvents();

                this.fileLoaded = true;
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error 1050: Unable to process document", "Error 1050");
                return false;
            }

        }
        
        public string[] SplitDocument()
        {
            //Splits the string into multiple string parts called tokens

            string[] lets = null;
            try
            {

                char[] delimiterChars = { ' ' };
                int largeCount = 0;

                lets = this.dcText.Split(delimiterChars);

                //If DontCount is set, then erase characters less than equal to CountLess.
                if (this.DontCount)
                {
                    //Loop though the list once and firgure out how big it should be
                    // Counts the tokens that will stand alone, which fixes the result length.
                    for (int i = 0; i < lets.GetLength(0); i++)
                    {
                        if (lets[i].Length > this.CountLess)
                        {
                            largeCount++;
                        }
                    }

                    string[] tempLets = new string[largeCount];
                    int indexOfLarge = 0; //Stores indexOfLarge item in array, and it is used for next small part
                    int newCnt = 0;
                    //Fill the new list with only items that should be counted and merge small parts with large parts
                    for (int i = 0; i < lets.GetLength(0); i++)
                    {
                        if (lets[i].Length <= this.CountLess)
                        {
                            //Small - Add to the End of the Last Item
                            if (newCnt > 0)
                                tempLets[indexOfLarge] = tempLets[indexOfLarge] + ' ' + lets[i];
                        }
                        else
                        {
                            //Large - Add as full item to array
                            tempLets[newCnt] = lets[i];
                            indexOfLarge = newCnt;
                            newCnt++;
                        }
                    }

                    return tempLets;
                }
                else
                {
                    return lets;
                }
            }
            catch(Exception)
            {
                MessageBox.Show("Error 1008: Could not condition file","Error 1008");
            }
            return lets;            
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
