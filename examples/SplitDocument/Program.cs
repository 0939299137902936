using System;
using ionReaderPro;

namespace SplitDocument
{
    // SplitDocument FILE [COUNTLESS]: prints the file's name, then each of its words on a line.
    internal static class Program
    {
        // The .doc and .rtf path reads the clipboard.
        [STAThread]
        private static void Main(string[] args)
        {
            var document = new ionReaderDocument();
            document.supportsDoc = true;
            if (args.Length > 1)
            {
                document.DontCount = true;
                document.CountLess = Convert.ToInt32(args[1]);
            }
            if (document.initilizeDoc(args[0], 0))
            {
                Console.WriteLine(document.FileEndName());
                foreach (var token in document.SplitDocument())
                    Console.WriteLine(token);
            }
        }
    }
}
