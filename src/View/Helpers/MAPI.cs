using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Logbook.Code.View.Helpers
{
    /// <summary>
    /// Hands a mail to the mail program through Simple MAPI (MAPISendMail in MAPI32.DLL), which
    /// shows it to the user before it goes out.
    /// </summary>
    public class MAPI
    {
        private const int MAPI_TO = 1;
        private const int MAPI_CC = 2;
        private const int MAPI_DIALOG = 0x00000008;

        private readonly List<MapiRecipDesc> _recipients = new List<MapiRecipDesc>();
        private readonly List<MapiFileDesc> _attachments = new List<MapiFileDesc>();

        public void AddAttachment(string path)
        {
            _attachments.Add(new MapiFileDesc { Position = -1, PathName = path });
        }

        public void AddRecipientTo(string email)
        {
            AddRecipient(email, MAPI_TO);
        }

        public void AddRecipientCC(string email)
        {
            AddRecipient(email, MAPI_CC);
        }

        /// <summary>
        /// Throws on any code other than success that the mail program returns.
        /// </summary>
        public void SendMailPopup(string subject, string body)
        {
            var message = new MapiMessage
                          {
                              Subject = subject,
                              NoteText = body,
                              RecipCount = _recipients.Count,
                              Recips = ToUnmanaged(_recipients),
                              FileCount = _attachments.Count,
                              Files = ToUnmanaged(_attachments)
                          };
            var error = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_DIALOG, 0);
            Free<MapiRecipDesc>(message.Recips, message.RecipCount);
            Free<MapiFileDesc>(message.Files, message.FileCount);
            if (error != 0) throw new Exception("MAPISendMail: " + error);
        }

        private void AddRecipient(string email, int recipClass)
        {
            _recipients.Add(new MapiRecipDesc { RecipClass = recipClass, Name = email, Address = "SMTP:" + email });
        }

        private static IntPtr ToUnmanaged<T>(List<T> items)
        {
            var size = Marshal.SizeOf(typeof(T));
            var block = Marshal.AllocHGlobal(size * items.Count);
            for (var i = 0; i < items.Count; i++)
                Marshal.StructureToPtr(items[i], block + i * size, false);
            return block;
        }

        private static void Free<T>(IntPtr block, int count)
        {
            var size = Marshal.SizeOf(typeof(T));
            for (var i = 0; i < count; i++)
                Marshal.DestroyStructure(block + i * size, typeof(T));
            Marshal.FreeHGlobal(block);
        }

        #region Simple MAPI

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr uiParam, MapiMessage message, int flags, int reserved);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int Reserved;
            public string Subject;
            public string NoteText;
            public string MessageType;
            public string DateReceived;
            public string ConversationID;
            public int Flags;
            public IntPtr Originator;
            public int RecipCount;
            public IntPtr Recips;
            public int FileCount;
            public IntPtr Files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int Reserved;
            public int RecipClass;
            public string Name;
            public string Address;
            public int EIDSize;
            public IntPtr EntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int Reserved;
            public int Flags;
            public int Position;
            public string PathName;
            public string FileName;
            public IntPtr FileType;
        }

        #endregion
    }
}
