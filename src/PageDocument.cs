/*
 * Two observable data holders describe a page: a document with an index, a header, one content
 * string and a list of content strings, and a header with its own index and word. Each setter
 * stores the value and then raises a change notification through ObservableBase, naming the
 * property by a string read from StringResources.
 */
using System.Collections.Generic;

namespace App {
    public sealed class PageDocument : ObservableBase {
        /// <summary>
        /// The starting index is read from ResourceData when the object is built.
        /// </summary>
        private int index = ResourceData.ReadInt32(8920);
        private PageHeader headData = new PageHeader();
        private string content = string.Empty;
        private List<string> contents = new List<string>();

        public PageDocument() {
        }

        public int Index {
            get {
                return index;
            }
            set {
                index = value;
                OnPropertyChanged(StringResources.ReadString(24338));
            }
        }

        public PageHeader HeadData {
            get {
                return headData;
            }
            set {
                // Only replacing the header raises this; edits inside the header notify on the
                // header itself.
                headData = value;
                OnPropertyChanged(StringResources.ReadString(24345));
            }
        }

        public string Content {
            get {
                return content;
            }
            set {
                content = value;
                OnPropertyChanged(StringResources.ReadString(24362));
            }
        }

        public List<string> Contents {
            get {
                return contents;
            }
            set {
                // Only assigning a new list raises this; adding or removing items in the current
                // list does not.
                contents = value;
                OnPropertyChanged(StringResources.ReadString(24377));
            }
        }
    }

    public sealed class PageHeader : ObservableBase {
        private int index = ResourceData.ReadInt32(8924);
        private string headerWord = string.Empty;

        public PageHeader() {
        }

        public int Index {
            get {
                return index;
            }
            set {
                index = value;
                // This uses the same resource key as PageDocument.Index, so both report the same
                // property name.
                OnPropertyChanged(StringResources.ReadString(24338));
            }
        }

        public string HeaderWord {
            get {
                return headerWord;
            }
            set {
                headerWord = value;
                OnPropertyChanged(StringResources.ReadString(24394));
            }
        }
    }
}
