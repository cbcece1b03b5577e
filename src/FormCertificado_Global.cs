/*
 * Fills the first table of a Word template with one student's certificate data and leaves the
 * document open in a visible Word window. The constructor stores the connection string and the
 * four lookup keys. Everything else runs from the Load handler: it points the table adapters at
 * that connection, opens the template read-only, fills or blanks the cells, then closes the form.
 * The form itself is never seen, because its opacity is zero and it stays out of the taskbar. The
 * Word document is held in oDoc between the template load and the fill step.
 */
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace Certificado_Global
{
    public partial class FormCertificado_Global : Form
    {
        /// <summary>
        /// Passed for every optional COM parameter of Documents.Open that is left unset.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        object oEndOfDoc = "\\endofdoc";
        /// <summary>
        /// These are set once in the constructor and then used only as query parameters and, for
        /// CLAVE_UNICA, as the printed student key.
        /// </summary>
        private string CADENA_CONEXION = "";
        private decimal CLAVE_UNICA = 0;
        private decimal GENERACION = 0;
        private string CLAVE_CARRERA = "";
        private decimal CLAVE_PLAN_ESTUDIOS = 0;

        /// <summary>
        /// InitializeComponent must run first, because it creates the adapters that the Load
        /// handler later reconfigures.
        /// </summary>
        public FormCertificado_Global(string cadena_conexion, decimal clave_unica, decimal generacion, string clave_carrera, decimal clave_plan_estudios)
        {
            InitializeComponent();

            CADENA_CONEXION = cadena_conexion;
            CLAVE_UNICA = clave_unica;
            GENERACION = generacion;
            CLAVE_CARRERA = clave_carrera;
            CLAVE_PLAN_ESTUDIOS = clave_plan_estudios;
        }

        /// <summary>
        /// The order is required: connection strings must be replaced before any GetData call, and
        /// the template must be open before llenaConstancia reads oDoc.Tables[1].
        /// </summary>
        private void FormCertificado_Global_Load(object sender, EventArgs e)
        {
            cambiaCadenasDeConexion();
            cargaPlantilla();
            llenaConstancia();
            Close();
        }

        /// <summary>
        /// Overwrites each adapter's connection string with the caller's, so all four queries go to
        /// the same database instead of the adapters' built-in setting.
        /// </summary>
        private void cambiaCadenasDeConexion()
        {
            autoridadesTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            ciclosAlumnoTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            datosAlumnoTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            facultadTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
        }

        private void cargaPlantilla()
        {
            Word._Application oWord = new Word.Application();
            // Word is made visible because the filled document is the program's only output once
            // the form closes.
            oWord.Visible = true;

            // The third argument of Documents.Open is ReadOnly.
            object readOnly = true;
            // The path is built from the current working directory, which is not necessarily the
            // executable's folder.
            object path = System.Environment.CurrentDirectory + @"\Certificado_Global.docx";
            // Opening read-only keeps edits from being saved over the template. The resulting
            // document is kept in oDoc.
            oDoc = oWord.Documents.Open(ref path, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        private void llenaConstancia()
        {
            // Word collections and Cell(row, column) are 1-based, so this is the first table in
            // the document.
            Word.Table t = oDoc.Tables[1];
            System.Data.DataTable datos = datosAlumnoTableAdapter.GetData(CLAVE_UNICA, GENERACION, CLAVE_CARRERA, CLAVE_PLAN_ESTUDIOS);
            System.Data.DataTable fac = facultadTableAdapter.GetData();
            System.Data.DataTable cics = ciclosAlumnoTableAdapter.GetData(CLAVE_UNICA, GENERACION, CLAVE_CARRERA, CLAVE_PLAN_ESTUDIOS);
            // Authorities are looked up for today's date, without the time part.
            System.Data.DataTable autoridades = autoridadesTableAdapter.GetData(DateTime.Now.Date);
            // Data is written only when there is exactly one student row, one faculty row, at
            // least two cycle rows and exactly two authority rows. Any other result blanks every
            // target cell instead.
            if (datos.Rows.Count == 1 && fac.Rows.Count == 1 && cics.Rows.Count > 1 && autoridades.Rows.Count == 2)
            {

                t.Cell(1, 2).Range.Text = datos.Rows[0]["nombre_alumno"].ToString().Trim().ToUpper();
                t.Cell(2, 2).Range.Text = CLAVE_UNICA.ToString().Trim().ToUpper();
                t.Cell(2, 4).Range.Text = datos.Rows[0]["curp"].ToString().Trim().ToUpper();
                // A sex value of "M" picks titulo_masculino. Any other value, including empty,
                // picks titulo_femenino.
                t.Cell(3, 2).Range.Text = datos.Rows[0]["sexo"].ToString().Trim() == "M" ? datos.Rows[0]["titulo_masculino"].ToString().Trim().ToUpper() : datos.Rows[0]["titulo_femenino"].ToString().Trim().ToUpper();
                t.Cell(6, 2).Range.Text = datos.Rows[0]["preparatoria"].ToString().Trim().ToUpper() + "\r\n" + datos.Rows[0]["plantel_campus"].ToString().Trim().ToUpper();

                // The high-school span joins the part before '-' of the start cycle with the part
                // after '-' of the final one. For example, "2003-2004" and "2005-2006" give "2003
                // - 2006". A value with no '-' makes [1] throw, which the catch turns into " ".
                string prepa_ini = datos.Rows[0]["prepa_ciclo_inicio"].ToString().Trim().ToUpper();
                string prepa_fin = datos.Rows[0]["prepa_ciclo_final"].ToString().Trim().ToUpper();
                // A single space, rather than an empty string, is the blank value used throughout
                // this method.
                string prepa_ini_fin_f = " ";
                if (prepa_ini != "" && prepa_fin != "")
                {
                    try
                    {
                        prepa_ini_fin_f = prepa_ini.Split('-')[0] + " - " + prepa_fin.Split('-')[1];
                    }
                    catch
                    {
                        prepa_ini_fin_f = " ";
                    }
                }

                t.Cell(6, 4).Range.Text = prepa_ini_fin_f;



                t.Cell(8, 2).Range.Text = datos.Rows[0]["estado_prepa"].ToString().Trim().ToUpper();
                t.Cell(11, 2).Range.Text = fac.Rows[0]["nombre"].ToString().ToUpper();
                t.Cell(12, 2).Range.Text = datos.Rows[0]["carrera"].ToString().Trim().ToUpper();
                // This relies on the query's row order, with the first and last rows as the
                // earliest and latest cycles, and on each key containing '-'. For example,
                // "2009-2010" first and "2013-2014" last give "2009 - 2014".
                string periodo = cics.Rows[0]["clave_ciclo_escolar"].ToString().Split('-')[0] + " - " + cics.Rows[cics.Rows.Count - 1]["clave_ciclo_escolar"].ToString().Split('-')[1];
                t.Cell(12, 4).Range.Text = periodo;



                t.Cell(13, 2).Range.Text = "SAN LUIS POTOSÍ";


                // If the date cannot be parsed, formateaFecha returns "" and the cell is left
                // empty.
                t.Cell(14, 2).Range.Text = formateaFecha(datos.Rows[0]["fecha_examen_profesional"].ToString());

                // The issue date is split across row 16 as day number, Spanish month name and
                // year, all taken from the clock at fill time.
                t.Cell(16, 2).Range.Text = DateTime.Now.Day.ToString().Trim().ToUpper();
                t.Cell(16, 4).Range.Text = obtenMes(DateTime.Now.Month).ToUpper();
                t.Cell(16, 6).Range.Text = DateTime.Now.Year.ToString().Trim().ToUpper();

                // " " doubles as the not-found marker. The loop stops as soon as both names have
                // been found. Cargo id "5" fills auto_rector (cell 18,2) and id "2" fills
                // auto_secre_g (cell 18,4).
                string auto_rector = " ";
                string auto_secre_g = " ";
                for (int i = 0; i < autoridades.Rows.Count; i++)
                {
                    if (autoridades.Rows[i]["id_autoridad_cargo"].ToString() == "5")
                        auto_rector = autoridades.Rows[i]["nombre_autoridad"].ToString().Trim().ToUpper();
                    else
                    {
                        if (autoridades.Rows[i]["id_autoridad_cargo"].ToString() == "2")
                            auto_secre_g = autoridades.Rows[i]["nombre_autoridad"].ToString().Trim().ToUpper();
                    }
                    if (auto_rector != " " && auto_secre_g != " ")
                        break;
                }
                t.Cell(18, 2).Range.Text = auto_rector;
                t.Cell(18, 4).Range.Text = auto_secre_g;
            }
            else
            {
                // Clears the same seventeen cells the success branch writes, so template
                // placeholders do not show when the data is incomplete.
                t.Cell(1, 2).Range.Text = " ";
                t.Cell(2, 2).Range.Text = " ";
                t.Cell(2, 4).Range.Text = " ";
                t.Cell(3, 2).Range.Text = " ";
                t.Cell(6, 2).Range.Text = " ";
                t.Cell(6, 4).Range.Text = " ";
                t.Cell(8, 2).Range.Text = " ";
                t.Cell(11, 2).Range.Text = " ";
                t.Cell(12, 2).Range.Text = " ";
                t.Cell(12, 4).Range.Text = " ";
                t.Cell(13, 2).Range.Text = " ";
                t.Cell(14, 2).Range.Text = " ";
                t.Cell(16, 2).Range.Text = " ";
                t.Cell(16, 4).Range.Text = " ";
                t.Cell(16, 6).Range.Text = " ";
                t.Cell(18, 2).Range.Text = " ";
                t.Cell(18, 4).Range.Text = " ";
            }
        }

        /// <summary>
        /// Keeps the text before the first space and reads it as day/month/year. For example,
        /// "15/06/2014 00:00:00" gives "15 de JUNIO de 2014". Fewer than three parts or a
        /// non-numeric month throws, and the catch returns "".
        /// </summary>
        private string formateaFecha(string f)
        {
            string[] partes_f = f.Split(' ')[0].Split('/');
            string f_respuesta = "";
            try
            {
                f_respuesta = partes_f[0] + " de " + obtenMes(Convert.ToInt32(partes_f[1])).ToUpper() + " de " + partes_f[2];
            }
            catch
            {
                f_respuesta = "";
            }
            return f_respuesta;
        }

        /// <summary>
        /// Maps 1 through 12 to Spanish month names and any other value to " ". Callers uppercase
        /// the result.
        /// </summary>
        private string obtenMes(int m)
        {
            if (m == 1)
                return "Enero";
            else
            {
                if (m == 2)
                    return "Febrero";
                else
                {
                    if (m == 3)
                        return "Marzo";
                    else
                    {
                        if (m == 4)
                            return "Abril";
                        else
                        {
                            if (m == 5)
                                return "Mayo";
                            else
                            {
                                if (m == 6)
                                    return "Junio";
                                else
                                {
                                    if (m == 7)
                                        return "Julio";
                                    else
                                    {
                                        if (m == 8)
                                            return "Agosto";
                                        else
                                        {
                                            if (m == 9)
                                                return "Septiembre";
                                            else
                                            {
                                                if (m == 10)
                                                    return "Octubre";
                                                else
                                                {
                                                    if (m == 11)
                                                        return "Noviembre";
                                                    else
                                                    {
                                                        if (m == 12)
                                                            return "Diciembre";
                                                        else
                                                            return " ";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
