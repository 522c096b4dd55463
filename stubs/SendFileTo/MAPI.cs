// Stand-in for the SendFileTo.MAPI helper (not on NuGet): opens the user's mail program with a new
// message holding the given recipients, subject, text and attached files. On Windows through Simple
// MAPI (MAPISendMail with its own dialog); elsewhere through xdg-email.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace SendFileTo
{
    public class MAPI
    {
        private readonly List<string> recipientsTo = new List<string>();
        private readonly List<string> attachments = new List<string>();

        public bool AddRecipientTo(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            recipientsTo.Add(email.Trim());
            return true;
        }

        public void AddAttachment(string strAttachmentFileName)
        {
            attachments.Add(strAttachmentFileName);
        }

        public int SendMailPopup(string strSubject, string strBody)
        {
            // On Windows this goes through MAPISendMail, as the public helper does. Elsewhere this
            // stub hands the message to xdg-email, and 0 then only means the process started,
            // because its exit code is never read.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) return SendMapi(strSubject, strBody);
            var args = "--utf8 --subject " + Quote(strSubject) + " --body " + Quote(strBody);
            foreach (var a in attachments) args += " --attach " + Quote(Path.GetFullPath(a));
            foreach (var r in recipientsTo) args += " " + Quote(r);
            try
            {
                using (var p = Process.Start(new ProcessStartInfo("xdg-email", args) { UseShellExecute = false })) { }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        static string Quote(string s) => "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        const int MAPI_LOGON_UI = 0x1, MAPI_DIALOG = 0x8, MAPI_TO = 1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        class MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position = -1;
            public string path;
            public string name;
            public IntPtr type;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        int SendMapi(string subject, string body)
        {
            var msg = new MapiMessage { subject = subject, noteText = body };
            var blocks = new List<IntPtr>();
            try
            {
                msg.recips = Array(recipientsTo.ConvertAll(r => (object)new MapiRecipDesc { recipClass = MAPI_TO, name = r, address = "SMTP:" + r }), typeof(MapiRecipDesc), blocks);
                msg.recipCount = recipientsTo.Count;
                msg.files = Array(attachments.ConvertAll(a => (object)new MapiFileDesc { path = a, name = Path.GetFileName(a) }), typeof(MapiFileDesc), blocks);
                msg.fileCount = attachments.Count;
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, msg, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                foreach (var b in blocks) Marshal.FreeHGlobal(b);
            }
        }

        static IntPtr Array(List<object> items, Type type, List<IntPtr> blocks)
        {
            if (items.Count == 0) return IntPtr.Zero;
            int size = Marshal.SizeOf(type);
            IntPtr block = Marshal.AllocHGlobal(size * items.Count);
            blocks.Add(block);
            for (int i = 0; i < items.Count; i++) Marshal.StructureToPtr(items[i], block + i * size, false);
            return block;
        }
    }
}
