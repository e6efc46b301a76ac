// Stand-in for Aspose.Email: the real library needs a paid licence and no served package reads
// PST files, so each PST store is kept as an XML file instead:
//   <pst name="Store">
//     <folder name="Inbox" class="IPF.Note">
//       <message subject="..." sender="Ann Lee" senderEmail="ann@example.com"
//                delivery="2024-03-01T10:00:00" size="1048576">
//         <recipient type="to|cc|bcc" name="..." email="..."/>
//       </message>
//       <folder ...>...</folder>
//     </folder>
//   </pst>
// The root <pst> is the root folder; its name is the store's display name. Any other content of a
// message is kept as it is, and any attribute may be missing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Aspose.Email.Mapi;

namespace Aspose.Email
{
    public class License
    {
        /// <summary>
        /// This stub always throws, whatever the stream holds, whereas Aspose's SetLicense applies
        /// the licence read from the stream.
        /// </summary>
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("no licence key");
        }
    }
}

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public enum StandardIpmFolder
    {
        Inbox,
        SentItems,
        Outbox,
        Journal,
        Appointments,
        Contacts,
        Tasks,
        Drafts
    }

    public class PersonalStorage : IDisposable
    {
        private readonly string path;
        private readonly XElement root;
        internal bool Changed;

        private PersonalStorage(string path, XElement root, bool changed)
        {
            this.path = path;
            this.root = root;
            Changed = changed;
        }

        public static PersonalStorage FromFile(string path)
        {
            return FromFile(path, false);
        }

        /// <summary>
        /// This stub ignores writable: any store it opens may be changed and is saved on Dispose.
        /// Aspose opens the store read-only when writable is false.
        /// </summary>
        public static PersonalStorage FromFile(string path, bool writable)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("no such store", path);
            }
            return new PersonalStorage(path, XElement.Load(path), false);
        }

        /// <summary>
        /// This stub writes nothing to disk until Dispose, whereas Aspose creates the file at once.
        /// </summary>
        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path, new XElement("pst", new XAttribute("name", "")), true);
        }

        public FolderInfo RootFolder
        {
            get { return new FolderInfo(this, root); }
        }

        public MessageStore Store
        {
            get { return new MessageStore(this, root); }
        }

        public FolderInfo GetFolderById(string entryId)
        {
            XElement folder = root;
            foreach (string index in entryId.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                folder = folder.Elements("folder").ElementAt(int.Parse(index, CultureInfo.InvariantCulture));
            }
            return new FolderInfo(this, folder);
        }

        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder kind)
        {
            FolderInfo existing = RootFolder.GetSubFolders().FirstOrDefault(f => f.DisplayName == name);
            if (existing != null)
            {
                return existing;
            }
            string containerClass;
            switch (kind)
            {
                case StandardIpmFolder.Appointments: containerClass = "IPF.Appointment"; break;
                case StandardIpmFolder.Contacts: containerClass = "IPF.Contact"; break;
                case StandardIpmFolder.Tasks: containerClass = "IPF.Task"; break;
                case StandardIpmFolder.Journal: containerClass = "IPF.Journal"; break;
                default: containerClass = "IPF.Note"; break;
            }
            return RootFolder.AddSubFolder(name, containerClass);
        }

        public void Dispose()
        {
            if (Changed)
            {
                root.Save(path);
                Changed = false;
            }
        }
    }

    public class MessageStore
    {
        private readonly PersonalStorage storage;
        private readonly XElement root;

        internal MessageStore(PersonalStorage storage, XElement root)
        {
            this.storage = storage;
            this.root = root;
        }

        public void ChangeDisplayName(string name)
        {
            root.SetAttributeValue("name", name);
            storage.Changed = true;
        }
    }

    public class FolderInfo
    {
        private readonly PersonalStorage storage;
        private readonly XElement element;

        internal FolderInfo(PersonalStorage storage, XElement element)
        {
            this.storage = storage;
            this.element = element;
        }

        // The child indices (among <folder> elements) from the root down, e.g. "0/2/1"; "" for the root.
        public string EntryId
        {
            get
            {
                return string.Join("/", element.AncestorsAndSelf("folder").Reverse()
                    .Select(f => f.ElementsBeforeSelf("folder").Count().ToString(CultureInfo.InvariantCulture)));
            }
        }

        public string DisplayName
        {
            get { return (string)element.Attribute("name") ?? ""; }
        }

        public string ContainerClass
        {
            get { return (string)element.Attribute("class") ?? ""; }
        }

        public int ContentCount
        {
            get { return element.Elements("message").Count(); }
        }

        public FolderInfoCollection GetSubFolders()
        {
            return new FolderInfoCollection(element.Elements("folder").Select(f => new FolderInfo(storage, f)).ToList());
        }

        public IEnumerable<FolderInfo> EnumerateFolders()
        {
            return GetSubFolders();
        }

        public IEnumerable<MapiMessage> EnumerateMapiMessages()
        {
            return element.Elements("message").Select(m => new MapiMessage(m));
        }

        public string RetrieveFullPath()
        {
            return string.Join(Path.DirectorySeparatorChar.ToString(),
                element.AncestorsAndSelf("folder").Reverse().Select(f => (string)f.Attribute("name") ?? ""));
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            XElement folder = new XElement("folder", new XAttribute("name", name), new XAttribute("class", containerClass));
            element.Add(folder);
            storage.Changed = true;
            return new FolderInfo(storage, folder);
        }

        public void AddMessage(MapiMessage message)
        {
            element.Add(new XElement(message.Element));
            storage.Changed = true;
        }
    }

    public class FolderInfoCollection : IEnumerable<FolderInfo>
    {
        private readonly List<FolderInfo> folders;

        internal FolderInfoCollection(List<FolderInfo> folders)
        {
            this.folders = folders;
        }

        public IEnumerator<FolderInfo> GetEnumerator()
        {
            return folders.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ItemMovedEventArgs : EventArgs
    {
        public FolderInfo DestinationFolder { get; set; }
    }

    public class StorageProcessedEventArgs : EventArgs
    {
        public string FileName { get; set; }
    }
}

namespace Aspose.Email.Mapi
{
    public static class MapiPropertyTag
    {
        public const long PR_MESSAGE_SIZE = 0x0E080003;
    }

    public class MapiProperty
    {
        private readonly long value;

        internal MapiProperty(long value)
        {
            this.value = value;
        }

        public long GetLong()
        {
            return value;
        }
    }

    public class MapiPropertyCollection
    {
        private readonly XElement element;

        internal MapiPropertyCollection(XElement element)
        {
            this.element = element;
        }

        // Only PR_MESSAGE_SIZE is served, from the size attribute; null when the message has none.
        public MapiProperty this[long tag]
        {
            get
            {
                string size = (string)element.Attribute("size");
                if (tag != MapiPropertyTag.PR_MESSAGE_SIZE || size == null)
                {
                    return null;
                }
                return new MapiProperty(long.Parse(size, CultureInfo.InvariantCulture));
            }
        }
    }

    public class MapiPropertyContainer
    {
        internal readonly XElement Element;

        internal MapiPropertyContainer(XElement element)
        {
            Element = element;
        }

        public MapiPropertyCollection Properties
        {
            get { return new MapiPropertyCollection(Element); }
        }
    }

    public enum MapiRecipientType
    {
        MAPI_TO,
        MAPI_CC,
        MAPI_BCC
    }

    public class MapiRecipient
    {
        public MapiRecipientType RecipientType { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }

    public class MapiMessage : MapiPropertyContainer
    {
        internal MapiMessage(XElement element) : base(element)
        {
        }

        public string Subject
        {
            get { return Attr(Element, "subject"); }
        }

        public DateTime DeliveryTime
        {
            get
            {
                string delivery = (string)Element.Attribute("delivery");
                return delivery == null ? DateTime.MinValue : DateTime.ParseExact(delivery, "s", CultureInfo.InvariantCulture);
            }
        }

        public string SenderName
        {
            get { return Attr(Element, "sender"); }
        }

        public string SenderEmailAddress
        {
            get { return Attr(Element, "senderEmail"); }
        }

        public List<MapiRecipient> Recipients
        {
            get
            {
                return Element.Elements("recipient").Select(r => new MapiRecipient
                {
                    RecipientType = Attr(r, "type") == "cc" ? MapiRecipientType.MAPI_CC
                        : Attr(r, "type") == "bcc" ? MapiRecipientType.MAPI_BCC : MapiRecipientType.MAPI_TO,
                    DisplayName = Attr(r, "name"),
                    EmailAddress = Attr(r, "email")
                }).ToList();
            }
        }

        private static string Attr(XElement element, string name)
        {
            return (string)element.Attribute(name) ?? "";
        }
    }
}
