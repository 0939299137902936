/*
 * Checks how ionReaderDocument loads text and splits it into words, either from a file path with
 * mode 0 or from a string passed in with mode 1. Each test gets a new document and a fresh folder
 * in the temp directory, and Dispose releases the document before deleting the folder. Failed
 * loads show message boxes, so those calls run inside CloseMessageBox.
 */
using System;
using System.IO;
using Xunit;
using static ionReaderPro.Tests.TestFiles;

namespace ionReaderPro.Tests
{
    public class ionReaderDocumentTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ionReaderDocumentTests");
        private readonly ionReaderDocument document = new ionReaderDocument();

        public ionReaderDocumentTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            document.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes text to a file in the test folder and returns its full path.
        /// </summary>
        private string Save(string name, string text)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void TextFileSplitsIntoWordsWithItsName()
        {
            // Runs of spaces, a tab, CRLF and LF each act as one separator.
            Assert.True(document.initilizeDoc(Save("story.txt", "Hello   world\tagain\r\nnext\nline"), 0));

            Assert.Equal(new[] {"Hello", "world", "again", "next", "line"}, document.SplitDocument());
            // FileEndName gives the file name without its folder.
            Assert.Equal("story.txt", document.FileEndName());
        }

        [Fact]
        public void MissingFileAndUnknownTypeAreReported()
        {
            // A missing file shows Error 1012 and an unknown extension shows File Error; both make
            // initilizeDoc return false.
            Assert.Equal("Error 1012",
                CloseMessageBox(() => Assert.False(document.initilizeDoc(Path.Combine(folder, "none.txt"), 0))));
            Assert.Equal("File Error",
                CloseMessageBox(() => Assert.False(document.initilizeDoc(Save("story.pdf", "words"), 0))));
            // After the failed loads, no file counts as loaded.
            Assert.False(document.isFileLoaded());
        }

        [Fact]
        public void TextGivenDirectlySplitsIntoWords()
        {
            // Mode 1 takes the first argument as the text itself.
            Assert.True(document.initilizeDoc("one\ttwo\r\nthree", 1));

            Assert.Equal(new[] {"one", "two", "three"}, document.SplitDocument());
        }

        [Fact]
        public void ShortWordsJoinTheLongerWordBefore()
        {
            // Words of at most CountLess characters join the word before them: "is", "on" and "a"
            // (2, 2 and 1) attach to "cat", while "The", at 3, stays alone.
            document.DontCount = true;
            document.CountLess = 2;
            document.initilizeDoc("The cat is on a big mat", 1);

            Assert.Equal(new[] {"The", "cat is on a", "big", "mat"}, document.SplitDocument());
        }

        [Fact]
        public void RtfAndDocFilesLoadThroughWordOnlyWhenSupported()
        {
            var rtf = Save("story.rtf", @"{\rtf1\ansi{\fonttbl\f0\fswiss Helvetica;}\f0 Rich {\b text}\par here}");
            var doc = Save("story.doc", "Plain\twords");
            // Without supportsDoc, an .rtf file is refused.
            Assert.False(document.initilizeDoc(rtf, 0));

            document.supportsDoc = true;
            Assert.True(document.initilizeDoc(rtf, 0));
            // The RTF markup and font table are dropped, and only the visible words remain.
            Assert.Equal(new[] {"Rich", "text", "here"}, document.SplitDocument());
            // A .doc file loads the same way; here it holds plain text.
            Assert.True(document.initilizeDoc(doc, 0));
            Assert.Equal(new[] {"Plain", "words"}, document.SplitDocument());
            Assert.Equal("story.doc", document.FileEndName());
        }
    }
}
