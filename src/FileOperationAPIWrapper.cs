/*
 * Sends a file or folder to the Recycle Bin through the shell's SHFileOperation call, and turns a
 * shell error or an aborted operation into an IOException.
 */
using System;
using System.Runtime.InteropServices;
namespace draranor
{
    public class FileOperationAPIWrapper
    {
        /// <summary>
        /// SHFILEOPSTRUCT for SHFileOperation
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.U4)]
            public int wFunc;
            public string pFrom;
            public string pTo;
            public short fFlags;
            [MarshalAs(UnmanagedType.Bool)]
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);

        public static void MoveToRecycleBin(string path)
        {
            SHFILEOPSTRUCT fileop = new SHFILEOPSTRUCT();

            fileop.wFunc = FO_DELETE;
            // The shell reads pFrom as a list of null-terminated paths closed by an empty entry,
            // so the two appended nulls end the single path and then the list.
            fileop.pFrom = path + '\0' + '\0';
            // FOF_ALLOWUNDO is what makes FO_DELETE send the item to the Recycle Bin instead of
            // removing it; FOF_NOCONFIRMATION suppresses the shell's confirmation prompt.
            fileop.fFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION;

            int result = SHFileOperation(ref fileop);
            // A non-zero return is the shell's error code, and fAnyOperationsAborted reports a
            // cancelled operation; either one counts as failure.
            if (result != 0 || fileop.fAnyOperationsAborted)
                throw new System.IO.IOException(String.Format("Cannot move to Recycle Bin: [{0}], error: [{1}]", path, result));
        }

        private const int FO_DELETE = 3;
        private const int FOF_ALLOWUNDO = 0x40;
        private const int FOF_NOCONFIRMATION = 0x0010;
    }
}
