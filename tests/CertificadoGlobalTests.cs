/*
 * Tests the certificate by running FormCertificado_Global against a freshly built escolar_pruebas
 * database, then reading the first table of the written .shown.docx copy. The static constructor
 * rebuilds and loads the database once, before any test runs. Certificado deletes the previous
 * copy, runs the form until it closes, and returns a lookup by 1-based row and column. Llenadas
 * lists the cells the form fills, and each test compares those cells, or single chosen cells, with
 * expected text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Npgsql;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Certificado_Global.Tests
{
    /// <summary>
    /// Runs the job as Program.cs joins it, against the database escolar_pruebas on the PostgreSQL
    /// server that stubs/postgres.sh starts, and reads the first table of the shown copy that the
    /// Word stand-in writes.
    /// </summary>
    public class CertificadoGlobalTests
    {
        const string Servidor = "Host=127.0.0.1;Username=postgres";
        const string Conexion = Servidor + ";Database=escolar_pruebas";

        static CertificadoGlobalTests()
        {
            // Relative names such as escolar.sql and the shown copy resolve against the test
            // binaries' folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Dropping and then creating gives every run an empty database, and IF EXISTS lets the
            // very first run pass.
            Ejecuta(Servidor, "DROP DATABASE IF EXISTS escolar_pruebas");
            Ejecuta(Servidor, "CREATE DATABASE escolar_pruebas");
            // The schema script comes first so that the test data's statements find their tables;
            // both run as one command.
            Ejecuta(Conexion, File.ReadAllText("escolar.sql") + File.ReadAllText("escolar_pruebas.sql"));
        }

        static void Ejecuta(string conexion, string sql)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(conexion))
            {
                c.Open();
                new NpgsqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs the form for the student and returns the text of a cell by Word's row and column.</summary>
        static Func<int, int, string> Certificado(decimal clave_unica)
        {
            // Removing the old copy means the read below sees only what this run wrote; if nothing
            // is written, Open throws instead of reading stale text.
            File.Delete("Certificado_Global.shown.docx");
            Application.Run(new FormCertificado_Global(Conexion, clave_unica, 2009, "021", 2006));
            using (WordprocessingDocument doc = WordprocessingDocument.Open("Certificado_Global.shown.docx", false))
            {
                // Paragraphs are joined with "\r\n", matching how Range.Text splits, so a two-line
                // cell compares as one string.
                var filas = doc.MainDocumentPart.Document.Body.Elements<W.Table>().First().Elements<W.TableRow>()
                    .Select(f => f.Elements<W.TableCell>().Select(c => string.Join("\r\n", c.Elements<W.Paragraph>().Select(p => p.InnerText))).ToList()).ToList();
                // Rows are copied into lists first, so the lookup still works after the document
                // is closed.
                return (fila, columna) => filas[fila - 1][columna - 1];
            }
        }

        /// <summary>
        /// Each pair is (row, column), in the same order as the expected values in the fill test.
        /// </summary>
        static readonly int[][] Llenadas = { new[] { 1, 2 }, new[] { 2, 2 }, new[] { 2, 4 }, new[] { 3, 2 }, new[] { 6, 2 }, new[] { 6, 4 },
            new[] { 8, 2 }, new[] { 11, 2 }, new[] { 12, 2 }, new[] { 12, 4 }, new[] { 13, 2 }, new[] { 14, 2 }, new[] { 16, 2 },
            new[] { 16, 4 }, new[] { 16, 6 }, new[] { 18, 2 }, new[] { 18, 4 } };

        [Fact]
        public void LlenaLasDiecisieteCeldasConLosDatosDelAlumno()
        {
            Func<int, int, string> celda = Certificado(1);
            DateTime hoy = DateTime.Now;
            // The month name comes from the es-MX culture and is upper-cased, so month 6 gives
            // "JUNIO".
            string[] esperadas = { "JUAN PÉREZ RUIZ", "1", "PERU900101HSLRZN01", "LICENCIADO EN FÍSICA", "PREPARATORIA CENTRAL\r\nCAMPUS NORTE",
                "2003 - 2006", "ZACATECAS", "FACULTAD DE CIENCIAS", "LICENCIATURA EN FÍSICA", "2009 - 2013", "SAN LUIS POTOSÍ",
                "15 de JUNIO de 2010", hoy.Day.ToString(), CultureInfo.GetCultureInfo("es-MX").DateTimeFormat.GetMonthName(hoy.Month).ToUpper(),
                hoy.Year.ToString(), "ROSA NÚÑEZ PAZ", "HUGO LARA CRUZ" };
            Assert.Equal(esperadas, Llenadas.Select(c => celda(c[0], c[1])));
        }

        [Theory]
        [InlineData(2, 3, 2, "LICENCIADA EN FÍSICA")]
        [InlineData(2, 6, 4, " ")]
        [InlineData(2, 14, 2, "20 de SEPTIEMBRE de 2011")]
        [InlineData(3, 14, 2, "")]
        public void AplicaLasReglasDeCadaCampo(int clave_unica, int fila, int columna, string esperado)
        {
            Assert.Equal(esperado, Certificado(clave_unica)(fila, columna));
        }

        [Theory]
        [InlineData(999)]
        [InlineData(4)]
        public void ConteosQueNoCuadranDejanTodoEnBlanco(int clave_unica)
        {
            Func<int, int, string> celda = Certificado(clave_unica);
            Assert.All(Llenadas, c => Assert.Equal(" ", celda(c[0], c[1])));
        }
    }
}
