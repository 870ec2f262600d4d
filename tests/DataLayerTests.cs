/*
 * Exercises the data helpers of FuncionesComunes and the string extensions Comillas, EjecutarSQL
 * and Ejecutar directly against the database, with no screens. Tests that need rows add DIVISION
 * records under codes from NuevoCodigo. They delete those rows in finally blocks, so a failed
 * assertion still removes what it added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Funciones_Comunes.Clases;
using Xunit;

namespace Mantenimientos.Tests
{
    /// <summary>
    /// The data layer of Funciones_Comunes against the running database (through the SQL Server
    /// stand-in named in App.config). Each test writes the divisions it reads and removes them.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Seeded from the clock into the range 1,000,000,000 to 1,999,999,999, so different runs
        /// start from different codes. For example, Ticks ending in 123456789 gives 1123456789, and
        /// NuevoCodigo then hands out 1123456790, 1123456791 and so on.
        /// </summary>
        static long ultimo_codigo = DateTime.UtcNow.Ticks % 1000000000L + 1000000000L;

        /// <summary>
        /// Interlocked keeps the codes distinct even when it is called from several threads. The
        /// long result converts implicitly to decimal.
        /// </summary>
        static decimal NuevoCodigo() => Interlocked.Increment(ref ultimo_codigo);

        /// <summary>
        /// Builds the three parameters that Sp_MantenimientoDIVISION takes. In these tests modo is
        /// ADD or UPD.
        /// </summary>
        static SqlParameter[] Division(string modo, decimal codigo, string descripcion) => new SqlParameter[] {
            new SqlParameter("@modo", modo),
            new SqlParameter("@codigo_division", codigo),
            new SqlParameter("@descripcion", descripcion) };

        static void Borrar(decimal codigo) =>
            ("delete from DIVISION where codigo_division = " + codigo.Comillas()).Ejecutar(true);

        /// <summary>
        /// As asserted below, the procedure returns 0 for a fresh ADD, 1 for an ADD of a code
        /// already present and 2 for an UPD of a missing code, and any nonzero return sets error.
        /// error starts as true so the first call is seen to reset it.
        /// </summary>
        [Fact]
        public void Un_procedimiento_que_devuelve_0_deja_error_en_falso_y_un_codigo_lo_activa()
        {
            FuncionesComunes funciones = new FuncionesComunes();
            decimal codigo = NuevoCodigo();
            bool error = true;
            try
            {
                int valor = funciones.EjecutarSPDS("Sp_MantenimientoDIVISION", Division("ADD", codigo, "Prueba"), ref error);
                Assert.Equal(0, valor);
                Assert.False(error);

                valor = funciones.EjecutarSPDS("Sp_MantenimientoDIVISION", Division("ADD", codigo, "Repetida"), ref error);
                Assert.Equal(1, valor);
                Assert.True(error);

                valor = funciones.EjecutarSP("Sp_MantenimientoDIVISION", Division("UPD", NuevoCodigo(), "No existe"), out error);
                Assert.Equal(2, valor);
                Assert.True(error);

                // The repeated ADD changed nothing, so the row still carries the first
                // description.
                DataTable tabla = ("select * from DIVISION where codigo_division = " + codigo.Comillas()).EjecutarSQL();
                Assert.Equal("Prueba", tabla.Rows.Cast<DataRow>().Single()["descripcion"]);
            }
            finally { Borrar(codigo); }
        }

        [Fact]
        public void EjecutarSP_entrega_las_filas_del_procedimiento_a_su_funcion()
        {
            DataTable tabla = null;
            // No parameters are passed. The rows reach the test only through the callback, which
            // assigns tabla.
            new FuncionesComunes().EjecutarSP("Sp_ConfiguracionMenuOpciones", null, out bool error, (x) => tabla = x);
            Assert.False(error);
            Assert.Contains(tabla.Rows.Cast<DataRow>(), r => r.Field<string>("codigo_opcion") == "SE_MnuMantenimientosPlanta");
        }

        [Fact]
        public void EjecutarSQL_devuelve_las_columnas_con_los_tipos_que_leen_las_pantallas()
        {
            decimal codigo = NuevoCodigo();
            bool error = false;
            new FuncionesComunes().EjecutarSPDS("Sp_MantenimientoDIVISION", Division("ADD", codigo, "Tipos"), ref error);
            try
            {
                // The comparison is selected as a column so the test can see it come back as a
                // bool, next to a decimal code and a string description.
                DataTable tabla = ("select codigo_division, descripcion, codigo_division > 0 as activa from DIVISION where codigo_division = " + codigo.Comillas()).EjecutarSQL();
                DataRow fila = tabla.Rows.Cast<DataRow>().Single();
                Assert.Equal(codigo, fila.Field<decimal>("codigo_division"));
                Assert.Equal("Tipos", fila.Field<string>("descripcion"));
                Assert.True(fila.Field<bool>("activa"));
            }
            finally { Borrar(codigo); }
        }

        [Fact]
        public void Una_sentencia_que_falla_llega_como_SqlException()
        {
            // Both the query path and the command path let the database error surface as
            // SqlException.
            Assert.Throws<SqlException>(() => "select * from TABLA_QUE_NO_EXISTE".EjecutarSQL());
            Assert.Throws<SqlException>(() => "update TABLA_QUE_NO_EXISTE set x = 1".Ejecutar(true));
        }

        [Fact]
        public void Comillas_pone_un_valor_con_apostrofe_que_vuelve_igual()
        {
            decimal codigo = NuevoCodigo();
            string descripcion = "D'Angelo ''dos''";
            // Comillas doubles every apostrophe and wraps the result in apostrophes. One
            // apostrophe becomes two, each pair becomes four, and the last pair plus the closing
            // wrapper gives five at the end.
            Assert.Equal("'D''Angelo ''''dos'''''", descripcion.Comillas());
            try
            {
                ("insert into DIVISION (codigo_division, descripcion) values (" + codigo.Comillas() + ", " + descripcion.Comillas() + ")").Ejecutar(true);
                // The quoted value round-trips: it matches in the where clause and reads back
                // exactly as it was written.
                DataTable tabla = ("select descripcion from DIVISION where descripcion = " + descripcion.Comillas() + " and codigo_division = " + codigo.Comillas()).EjecutarSQL();
                Assert.Equal(descripcion, tabla.Rows.Cast<DataRow>().Single()["descripcion"]);
            }
            finally { Borrar(codigo); }
        }
    }
}
