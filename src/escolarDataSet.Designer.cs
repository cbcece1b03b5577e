using System;
using System.Data;
using Npgsql;

namespace Certificado_Global
{
    /// <summary>
    /// The typed DataSet of the escolar database, written by hand with the tables that the form's
    /// BindingSources name.
    /// </summary>
    public partial class escolarDataSet : DataSet
    {
        public escolarDataSet()
        {
            Tables.Add("DatosAlumno");
            Tables.Add("CiclosAlumno");
            Tables.Add("Facultad");
            Tables.Add("Autoridades");
        }
    }
}

namespace Certificado_Global.escolarDataSetTableAdapters
{
    /// <summary>
    /// What the four adapters share: a connection made with the project's setting, and a query
    /// whose values are passed as the parameters @p0, @p1 and so on.
    /// </summary>
    public class TableAdapterBase : System.ComponentModel.Component
    {
        private NpgsqlConnection _connection = new NpgsqlConnection(Properties.Settings.Default.escolarConnectionString);

        public bool ClearBeforeFill { get; set; }

        public NpgsqlConnection Connection
        {
            get { return _connection; }
        }

        protected DataTable Consulta(string sql, params object[] valores)
        {
            NpgsqlCommand comando = new NpgsqlCommand(sql, Connection);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("p" + i, valores[i]);
            DataTable tabla = new DataTable();
            new NpgsqlDataAdapter(comando).Fill(tabla);
            return tabla;
        }
    }

    public class DatosAlumnoTableAdapter : TableAdapterBase
    {
        public DataTable GetData(decimal clave_unica, decimal generacion, string clave_carrera, decimal clave_plan_estudios)
        {
            return Consulta("SELECT a.nombre_alumno, a.curp, a.sexo, c.titulo_masculino, c.titulo_femenino, a.preparatoria, a.plantel_campus, " +
                "a.prepa_ciclo_inicio, a.prepa_ciclo_final, a.estado_prepa, c.nombre AS carrera, a.fecha_examen_profesional " +
                "FROM alumno a JOIN carrera c ON c.clave_carrera = a.clave_carrera " +
                "WHERE a.clave_unica = @p0 AND a.generacion = @p1 AND a.clave_carrera = @p2 AND a.clave_plan_estudios = @p3",
                clave_unica, generacion, clave_carrera, clave_plan_estudios);
        }
    }

    public class CiclosAlumnoTableAdapter : TableAdapterBase
    {
        public DataTable GetData(decimal clave_unica, decimal generacion, string clave_carrera, decimal clave_plan_estudios)
        {
            return Consulta("SELECT clave_ciclo_escolar FROM ciclo_alumno " +
                "WHERE clave_unica = @p0 AND generacion = @p1 AND clave_carrera = @p2 AND clave_plan_estudios = @p3 " +
                "ORDER BY clave_ciclo_escolar",
                clave_unica, generacion, clave_carrera, clave_plan_estudios);
        }
    }

    public class FacultadTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return Consulta("SELECT nombre FROM facultad");
        }
    }

    public class AutoridadesTableAdapter : TableAdapterBase
    {
        public DataTable GetData(DateTime fecha)
        {
            return Consulta("SELECT id_autoridad_cargo, nombre_autoridad FROM autoridad " +
                "WHERE fecha_inicio <= @p0 AND (fecha_fin IS NULL OR fecha_fin >= @p0)",
                fecha);
        }
    }
}
