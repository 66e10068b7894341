/*
 * Sends a file or folder to the Recycle Bin through the shell's SHFileOperation call instead of
 * deleting it outright. MoveToRecycleBin fills an SHFILEOPSTRUCT, passes it by reference to the
 * native function, and turns a non-zero result or a user abort into an IOException.
 */
using System;
using System.Runtime.InteropServices;


namespace draranor
{
    /// <summary>
    /// FileOperationAPIWrapper allows us to send files and folders to the recycle bin
    /// </summary>
    public class FileOperationAPIWrapper
    {
        /// <remarks>
        /// Possible flags for the SHFileOperation method.
        /// </remarks>
        private const int FO_DELETE = 3;
        private const int FOF_ALLOWUNDO = 0x40;
        private const int FOF_NOCONFIRMATION = 0x0010;

        /// <summary>
        /// Send file to recycle bin
        /// </summary>
        /// <param name="path">Location of directory or file to recycle</param>
        public static void MoveToRecycleBin(string path)
        {
            SHFILEOPSTRUCT fileop = new SHFILEOPSTRUCT();
            fileop.wFunc = FO_DELETE;
            // The shell reads pFrom as a list of paths closed by an empty entry, so the two null
            // characters are needed even for a single path.
            fileop.pFrom = path + '\0' + '\0';
            // The combined flags are 0x40 | 0x10 = 0x50. The first keeps an undo record, which is
            // what routes the deletion to the Recycle Bin; the second suppresses the confirmation
            // dialog.
            fileop.fFlags = (short)(FOF_ALLOWUNDO | FOF_NOCONFIRMATION);
            if (SHFileOperation(ref fileop) != 0 || fileop.fAnyOperationsAborted)
                throw new System.IO.IOException("Cannot move " + path + " to the Recycle Bin.");
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);

        //http://pinvoke.net/default.aspx/shell32.SHFILEOPSTRUCT
        //http://msdn.microsoft.com/en-us/library/bb762164(VS.85).aspx
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEOPSTRUCT
        {
            /// <summary>
            /// Field order and marshaling must match the native structure exactly, because the
            /// shell reads it by position.
            /// </summary>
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
    }
}
