// A plain stand-in for the outside report engine, which cannot run here. It reads a layout file
// that lists one object name per line and appends each printed page, as the layout name and then
// one Name=Text line per object, to PRINT_OUT.txt (UTF-8) in the working directory. A line break
// inside a text is written as \n, so that every line after the layout name holds one object.
namespace CoReports
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Stand-in draw object. A document is open from StartDocument until EndDocument or
    /// AbortDocument.
    /// </summary>
    public class CrDrawStub : ICrDraw
    {
        /// <summary>
        /// File every printed page is appended to, relative to the working directory.
        /// </summary>
        public const string OutputFile = "PRINT_OUT.txt";

        internal bool documentOpen;

        public corOutput Output { get; set; }

        public int Initialize()
        {
            return (int)corError.corNoError;
        }

        /// <summary>
        /// Reads the layout at FileName, relative to the working directory; backslashes may be
        /// used. Throws when the file cannot be read.
        /// </summary>
        public ICrForm OpenForm(string FileName)
        {
            string path = FileName.Replace('\\', '/');
            return new CrFormStub(this, Path.GetFileName(path), File.ReadAllLines(path));
        }

        public int StartDocument(string PrinterName, string DocumentName, string Title)
        {
            if (Output == corOutput.corOutputNone)
            {
                return (int)corError.corErrOutputNone;
            }
            documentOpen = true;
            return (int)corError.corNoError;
        }

        public int EndDocument()
        {
            if (!documentOpen)
            {
                return (int)corError.corErrNotOpenDocument;
            }
            documentOpen = false;
            return (int)corError.corNoError;
        }

        public int AbortDocument()
        {
            documentOpen = false;
            return (int)corError.corNoError;
        }
    }

    /// <summary>
    /// Stand-in form: the objects named in one layout file.
    /// </summary>
    internal class CrFormStub : ICrForm
    {
        private CrDrawStub draw;
        private readonly string layoutName;
        private readonly CrObjectsStub objects = new CrObjectsStub();

        public CrFormStub(CrDrawStub draw, string layoutName, IEnumerable<string> objectNames)
        {
            this.draw = draw;
            this.layoutName = layoutName;
            this.objects.AddRange(objectNames.Select(name => new CrObjectStub(name)));
        }

        public ICrObjects CrObjects
        {
            get { return this.objects; }
        }

        public void ClearAllFields()
        {
            foreach (ICrObject obj in this.objects)
            {
                obj.Text = "";
            }
        }

        /// <summary>
        /// Appends this page to the output file. Returns corErrNotOpenDocument when the form is
        /// closed or no document is open.
        /// </summary>
        public int PrintOut()
        {
            if (this.draw == null || !this.draw.documentOpen)
            {
                return (int)corError.corErrNotOpenDocument;
            }
            File.AppendAllLines(CrDrawStub.OutputFile, new[] { this.layoutName }.Concat(this.objects.Select(obj => obj.Name + "=" + obj.Text.Replace("\r\n", "\\n").Replace("\n", "\\n"))));
            return (int)corError.corNoError;
        }

        public int Close()
        {
            this.draw = null;
            return (int)corError.corNoError;
        }
    }

    /// <summary>
    /// Stand-in object collection, indexed from 0.
    /// </summary>
    internal class CrObjectsStub : List<ICrObject>, ICrObjects
    {
        ICrObject ICrObjects.this[object Index]
        {
            get { return this[(int)Index]; }
        }

        IEnumerator ICrObjects.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// Stand-in layout object: a name and its text. The list members are not used.
    /// </summary>
    internal class CrObjectStub : ICrObject
    {
        public CrObjectStub(string name)
        {
            this.Name = name;
            this.Text = "";
        }

        public string Name { get; private set; }

        public string Text { get; set; }

        public void MoveTop()
        {
        }

        public void MoveBottom()
        {
        }

        public string get_ListText(int Column, int Row)
        {
            return "";
        }

        public void set_ListText(int Column, int Row, string p2)
        {
        }

        public CrListCell get_CrListCell(int Column, int Row)
        {
            return null;
        }
    }
}
