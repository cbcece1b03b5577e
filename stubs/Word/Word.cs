// Stand-in for Microsoft Word's interop assembly: Word and COM are not on these machines. It has
// only what FormCertificado_Global calls, and does the work on the real .docx file through
// DocumentFormat.OpenXml. Word would stay open showing the unsaved document; this stand-in shows
// it the one way it can: after each change it writes it to <name>.shown.docx beside the opened file.
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
    }

    public class Application : _Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
    }

    public class Documents
    {
        /// <summary>
        /// Reads the file into memory and never writes to it. Only FileName is used; a missing file
        /// throws, as Word's Open does.
        /// </summary>
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string nombre = (string)FileName;
            MemoryStream contenido = new MemoryStream();
            byte[] bytes = File.ReadAllBytes(nombre);
            contenido.Write(bytes, 0, bytes.Length);
            return new _Document(WordprocessingDocument.Open(contenido, true), Path.ChangeExtension(nombre, ".shown.docx"));
        }
    }

    public class _Document
    {
        internal readonly WordprocessingDocument Paquete;
        internal readonly string Mostrado;

        internal _Document(WordprocessingDocument paquete, string mostrado)
        {
            Paquete = paquete;
            Mostrado = mostrado;
        }

        public Tables Tables { get { return new Tables(this); } }

        /// <summary>Writes the document as it stands to the shown copy.</summary>
        internal void Muestra()
        {
            Paquete.Clone(Mostrado).Dispose();
        }
    }

    public class Tables
    {
        private readonly _Document documento;

        internal Tables(_Document documento)
        {
            this.documento = documento;
        }

        /// <summary>The index-th table of the document body, from 1.</summary>
        public Table this[int index]
        {
            get { return new Table(documento, documento.Paquete.MainDocumentPart.Document.Body.Elements<W.Table>().ElementAt(index - 1)); }
        }
    }

    public class Table
    {
        private readonly _Document documento;
        private readonly W.Table tabla;

        internal Table(_Document documento, W.Table tabla)
        {
            this.documento = documento;
            this.tabla = tabla;
        }

        /// <summary>The column-th cell of the row-th row, both from 1.</summary>
        public Cell Cell(int row, int column)
        {
            return new Cell(documento, tabla.Elements<W.TableRow>().ElementAt(row - 1).Elements<W.TableCell>().ElementAt(column - 1));
        }
    }

    public class Cell
    {
        public Range Range { get; }

        internal Cell(_Document documento, W.TableCell celda)
        {
            Range = new Range(documento, celda);
        }
    }

    public class Range
    {
        private readonly _Document documento;
        private readonly W.TableCell celda;

        internal Range(_Document documento, W.TableCell celda)
        {
            this.documento = documento;
            this.celda = celda;
        }

        /// <summary>Replaces the cell's text; each "\r\n" starts a new paragraph.</summary>
        public string Text
        {
            set
            {
                foreach (W.Paragraph parrafo in celda.Elements<W.Paragraph>().ToList())
                    parrafo.Remove();
                foreach (string linea in value.Split(new[] { "\r\n" }, System.StringSplitOptions.None))
                    celda.Append(new W.Paragraph(new W.Run(new W.Text(linea) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve })));
                documento.Muestra();
            }
        }
    }
}
