/*
 * Gives the test classes what they share. Encrypted .irp files are written in the shape the window
 * reads, and the window is built and shown with the same steps Program.Main takes. Message boxes
 * raised along the way are closed, and private handlers and fields are reached by reflection.
 * Every helper works on one folder under the startup path and one registry key under the current
 * user, and the assembly attribute turns off parallel runs because tests share these and
 * Application.OpenForms. CleanUp returns both to absent, so each test begins from nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ionReaderPro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ionReaderPro.Tests
{
    /// <summary>
    /// Writes test files (.irp) into the Tests folder that TakeTest reads, builds the window as
    /// Program does, and reaches its handlers.
    /// </summary>
    public static class TestFiles
    {
        /// <summary>
        /// The name passed to SetUserLoggedIn; UserKey must be built from the same name.
        /// </summary>
        public const string User = "xunit-tester";
        public static readonly string Folder = Path.Combine(Application.StartupPath, "Tests");
        public const string UserKey = "Software\\RaltaNor\\ionReaderPro\\Users\\" + User;

        /// <summary>
        /// Derives a 32-byte key with PasswordDeriveBytes over SHA1, two iterations, from a fixed
        /// phrase and Unicode salt, then encrypts the UTF-8 text with Rijndael in CBC mode and
        /// returns Base64; the window can only read files whose key and IV match its own.
        /// </summary>
        public static string Encrypt(string text)
        {
            var key = new PasswordDeriveBytes("PASSPHRASE_PLACEHOLDER", Encoding.Unicode.GetBytes("salt"), "SHA1", 2)
                .GetBytes(32);
            var plain = Encoding.UTF8.GetBytes(text);
            // The IV string is 16 ASCII bytes, one 128-bit block, the default Rijndael block size;
            // default padding makes even a one-character string a full 16-byte block.
            using (var rijndael = new RijndaelManaged {Mode = CipherMode.CBC})
            using (var encryptor = rijndael.CreateEncryptor(key, Encoding.ASCII.GetBytes("IV_PLACEHOLDER16")))
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }

        // questions: six strings each, the question, options A to D and the right one as "1" to "4".
        public static void Write(string folder, string name, string category, short level, string body,
            params string[] questions)
        {
            // Creates the folder if needed; File.Create overwrites an existing file of the same
            // name.
            Directory.CreateDirectory(folder);
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, name + ".irp"))))
            {
                // BinaryWriter prefixes each string with its length, so the fields must be read in
                // this order: marker, file name, OLE date, question count, level, category, body,
                // then questions.
                writer.Write("ionReader Pro");
                writer.Write(name + ".irp");
                writer.Write(DateTime.Now.ToOADate());
                // The count is the string count divided by 6, so 18 strings give 3; leftover
                // strings are still written but not counted.
                writer.Write((short) (questions.Length / 6));
                writer.Write(level);
                writer.Write(category);
                writer.Write(Encrypt(body));
                foreach (var question in questions)
                    writer.Write(Encrypt(question));
            }
        }

        /// <summary>
        /// Show raises Load, so any box raised while loading appears during this call.
        /// </summary>
        public static TakeTest Open()
        {
            Registry.CurrentUser.CreateSubKey(UserKey + "\\TakeTest").Close();
            var form = new TakeTest {StartPosition = FormStartPosition.Manual};
            form.SetUserLoggedIn(User);
            form.LoadFormSettings();
            form.Show();
            return form;
        }

        public static void CleanUp()
        {
            // Copied to an array first, because disposing a form removes it from OpenForms during
            // enumeration.
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            // false: no exception when the key was never created.
            Registry.CurrentUser.DeleteSubKeyTree(UserKey, false);
        }

        // Runs action and closes the message box it shows; returns that box's caption, or null.
        public static string CloseMessageBox(Action action)
        {
            string caption = null;
            // A Windows Forms Timer ticks through the message loop, which a modal message box
            // keeps running, so ticks fire while action is still blocked in the box.
            var timer = new Timer {Interval = 100};
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // The box is matched by its type's name, not by a type reference.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        caption = form.Text;
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            // If no box ever appeared, caption stays null.
            timer.Stop();
            timer.Dispose();
            return caption;
        }

        // Builds the window and opens the first test of the category, as Next does.
        public static TakeTest OpenTest(string category)
        {
            var form = Open();
            // The handler name comes from the lower-cased category, so "Science" calls
            // scienceLB_LinkClicked.
            Call(form, category.ToLower() + "LB_LinkClicked", null, null);
            // Selecting the first row enables Next; its handler is then called directly.
            Get<ListView>(form, "listView1").Items[0].Selected = true;
            Call(form, "next1_Click", null, null);
            return form;
        }

        public static object Call(TakeTest form, string method, params object[] args)
        {
            // Finds a non-public instance method by name; if the name is missing, GetMethod
            // returns null and Invoke throws NullReferenceException.
            return typeof(TakeTest).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, args);
        }

        public static T Get<T>(TakeTest form, string field)
        {
            // The cast throws if T does not match the field's type.
            return (T) typeof(TakeTest).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Set(TakeTest form, string field, object value)
        {
            // Lets tests set values such as elapsed milliseconds without waiting on the timer.
            typeof(TakeTest).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }
    }
}
