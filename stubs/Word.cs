// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word can't run
// here. It holds only what ionReaderDocument.LoadFile calls, and reads the file itself; on
// Windows the real interop assembly can take its place.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }
    }

    public class Documents
    {
        // Reads the file: RTF turned into its plain text through a RichTextBox, any other file as text.
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog,
            ref object XMLTransform)
        {
            var text = File.ReadAllText((string) FileName);
            if (text.StartsWith("{\\rtf"))
            {
                using (var box = new RichTextBox())
                {
                    box.Rtf = text;
                    text = box.Text;
                }
            }
            return new DocumentClass {ActiveWindow = new Window {Selection = new Selection(text)}};
        }
    }

    public interface _Document
    {
        Window ActiveWindow { get; }
    }

    public class DocumentClass : _Document
    {
        public Window ActiveWindow { get; set; }
    }

    public class Window
    {
        public Selection Selection { get; set; }
    }

    public class Selection
    {
        private readonly string story;
        private string selected = "";

        public Selection(string story)
        {
            this.story = story;
        }

        public void WholeStory()
        {
            selected = story;
        }

        public void Copy()
        {
            Clipboard.SetText(selected);
        }
    }
}
