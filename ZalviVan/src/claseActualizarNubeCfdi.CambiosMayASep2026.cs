/*
 * Builds, stores and runs a stored-procedure script on two database back ends, with one method
 * pair per suffix tag. Each Sql method first drops any procedure named upsql. It then joins the
 * text from ClassC.InicioSql("upsql") and ClassC.FinSql(tag) into one script, passes it to
 * ClassC.GuardarSpNubeCfdi, and finally calls ClassC.LlamarSpNubeCfdi("upsql"). Each My method
 * takes the same steps under the name upmy, using InicioMy, FinMy, GuardarSpNubeCfdiMy and
 * LlamarSpNubeCfdiMy, but has no drop step. Every method stops at the first step that returns
 * false, and no state is kept between calls.
 */
using System.Text;
using System.Security;
using System.Text.Json;
using System.Management;
using System.IO.Compression;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Gma.QrCodeNet.Encoding;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;



namespace ZalviVan
{
     public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// Runs the My steps with the tag "8-10052026", the only text that sets it apart from the
        /// other My methods; it has no Sql counterpart with this tag. It returns true only when
        /// both the store and the call return true.
        /// </summary>
        public bool GuardarMy8_10052026()
        {
            // A fresh builder per call means no script text from an earlier method can leak into
            // this one.
            StringBuilder sql = new StringBuilder();
            // AppendLine adds a line break after each part, so the script is the InicioMy text, a
            // newline, the FinMy text and a trailing newline.
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-10052026"));
            // When storing returns false the method exits here, so LlamarSpNubeCfdiMy is never
            // reached and a failed store never leads this method to call upmy.
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            // Here valor can only be true, because the false case has already returned, so the
            // method's result equals the result of the call.
            return valor;
        }

        /// <summary>
        /// This is the Sql counterpart for tag "8-11052026". It runs three steps in a fixed order
        /// (drop, store, call), and each step only runs if the one before it returned true.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            // DROP PROCEDURE IF EXISTS does not fail when upsql is absent, so a first run does not
            // stop here just because the procedure is missing. This name must match the one passed
            // to InicioSql and LlamarSpNubeCfdi below.
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            // The two builder parts take different arguments: the procedure name goes to the
            // opening part and the tag goes to the closing part.
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-11052026"));
            // Trace: the drop returns true and this store returns false, so the method returns
            // false and skips the call, but the drop has already run and nothing here undoes it.
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            // The call runs only after both the drop and the store have returned true.
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Same steps as the first My method, with tag "8-11052026". All My methods share the name
        /// upmy, so each run stores and calls its script under that single name.
        /// </summary>
        public bool GuardarMy8_11052026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-11052026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            // The call uses the literal "upmy", matching the name given to InicioMy two lines
            // above.
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-12052026". A false from BorrarSpNubeCfdi ends it before any script
        /// text is built.
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            // Only the FinSql argument changes between Sql methods; the InicioSql argument is
            // "upsql" in every one of them.
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-12052026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-12052026". It returns false when either GuardarSpNubeCfdiMy or
        /// LlamarSpNubeCfdiMy returns false, and true only when both return true.
        /// </summary>
        public bool GuardarMy8_12052026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-12052026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-01062026". Its drop, store and call all target the name upsql,
        /// like every Sql method here.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            // Because the procedure is dropped before the new script is stored, a leftover upsql
            // from an earlier Sql method is removed first.
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-01062026". It has no drop step, unlike its Sql partner, so it goes
        /// straight from building the script to storing it.
        /// </summary>
        public bool GuardarMy8_01062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-01062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-02062026", with the same drop-store-call sequence and early exits
        /// as the other Sql methods.
        /// </summary>
        public bool GuardarSql8_02062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02062026"));
            // GuardarSpNubeCfdi receives the whole joined script as a single string, built from
            // two parts.
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-02062026". Its only inputs are the two literals "upmy" and its tag;
        /// no parameters or fields affect it.
        /// </summary>
        public bool GuardarMy8_02062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-02062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-03062026". The first false result ends it, so at most three ClassC
        /// calls are made after building the script.
        /// </summary>
        public bool GuardarSql8_03062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-03062026", with the same two gated calls, store then run.
        /// </summary>
        public bool GuardarMy8_03062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-03062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            // Trace: the store returns true and this call returns false, so the method returns
            // false even though the script was stored.
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-04062026". Calling it twice repeats the drop, so the second run
        /// does not stop on an upsql left by the first.
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-04062026". The result is false as soon as any of the ClassC methods
        /// it calls reports false.
        /// </summary>
        public bool GuardarMy8_04062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-04062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-05062026". Swapping the drop and store steps would remove upsql
        /// right after storing it, so the order matters.
        /// </summary>
        public bool GuardarSql8_05062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-05062026"; it uses only the My-suffixed ClassC methods, never the
        /// Sql ones.
        /// </summary>
        public bool GuardarMy8_05062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-05062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-06062026". Every value it returns comes straight from one of the
        /// three ClassC calls.
        /// </summary>
        public bool GuardarSql8_06062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            // FinSql gets this method's tag; InicioSql above gets the procedure name, not the tag.
            sql.AppendLine(ClassC.FinSql("8-06062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-06062026". Like all My methods, it stores its script before calling
        /// upmy.
        /// </summary>
        public bool GuardarMy8_06062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-06062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-07062026", the last of the tags ending in 062026.
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07062026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-07062026". A false from GuardarSpNubeCfdiMy means
        /// LlamarSpNubeCfdiMy is not called.
        /// </summary>
        public bool GuardarMy8_07062026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-07062026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-01072026". If BorrarSpNubeCfdi returns false, no builder is
        /// created and neither later call is made.
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-01072026". It returns true only when upmy was both stored and
        /// called successfully.
        /// </summary>
        public bool GuardarMy8_01072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-01072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-02072026". It relies on GuardarSpNubeCfdi and LlamarSpNubeCfdi
        /// reporting failure by returning false, since no exception handling is done here.
        /// </summary>
        public bool GuardarSql8_02072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-02072026". It is paired with GuardarSql8_02072026 by tag only;
        /// neither method calls the other.
        /// </summary>
        public bool GuardarMy8_02072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-02072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-03072026". Because the drop comes first, a failed store can leave
        /// no upsql behind.
        /// </summary>
        public bool GuardarSql8_03072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-03072026". Its two calls run in order and the second depends on the
        /// first returning true.
        /// </summary>
        public bool GuardarMy8_03072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-03072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-04072026". It uses the drop, builder and store-call calls in the
        /// same form as the other Sql methods.
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-04072026". Apart from its tag, it is identical to every other My
        /// method.
        /// </summary>
        public bool GuardarMy8_04072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-04072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-05072026". It returns true only after the drop, the store and the
        /// call have each returned true.
        /// </summary>
        public bool GuardarSql8_05072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-05072026". It stores and calls upmy under the same name as every
        /// other My method.
        /// </summary>
        public bool GuardarMy8_05072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-05072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-06072026", running the same three gated steps against upsql.
        /// </summary>
        public bool GuardarSql8_06072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06072026"));
            // Trace: if this store returns true, the next step calls upsql and its result becomes
            // the method's result.
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-06072026". The early return on a failed store keeps the call from
        /// running in that case.
        /// </summary>
        public bool GuardarMy8_06072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-06072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-07072026". Both its drop statement and its call name upsql, so
        /// they reach the same procedure.
        /// </summary>
        public bool GuardarSql8_07072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-07072026". Only its tag sets it apart from its neighbours.
        /// </summary>
        public bool GuardarMy8_07072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-07072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-08072026", the last of the tags ending in 072026.
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-08072026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-08072026". The text passed to GuardarSpNubeCfdiMy always ends with
        /// a line break from AppendLine.
        /// </summary>
        public bool GuardarMy8_08072026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-08072026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-01082026". As with every Sql method, the drop statement is passed
        /// as a literal string.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-01082026". It returns false at the first of its two steps that
        /// reports false.
        /// </summary>
        public bool GuardarMy8_01082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-01082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-02082026". It returns false without building a script when the
        /// drop reports false.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-02082026". Storing and calling use the same literal name, so they
        /// target one procedure.
        /// </summary>
        public bool GuardarMy8_02082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-02082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-03082026". A second run repeats all three steps from the start,
        /// beginning with the drop.
        /// </summary>
        public bool GuardarSql8_03082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-03082026". It needs no prior drop because none is done by any My
        /// method.
        /// </summary>
        public bool GuardarMy8_03082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-03082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-04082026". It takes the same three steps in the same order as
        /// every other Sql method.
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-04082026". When the call fails after a successful store, the method
        /// returns false.
        /// </summary>
        public bool GuardarMy8_04082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-04082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-05082026". A false at any step returns at once and skips the rest.
        /// </summary>
        public bool GuardarSql8_05082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-05082026", gated on the store result before the call.
        /// </summary>
        public bool GuardarMy8_05082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-05082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-06082026", the last of the tags ending in 082026.
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06082026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-06082026". It returns exactly what LlamarSpNubeCfdiMy returns once
        /// the store has succeeded.
        /// </summary>
        public bool GuardarMy8_06082026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-06082026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-01092026". It first drops upsql, then stores the new script and
        /// then calls it.
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01092026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-01092026", with the store-then-call order and an early exit on a
        /// false store.
        /// </summary>
        public bool GuardarMy8_01092026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-01092026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// Sql method for tag "8-02092026", the last Sql method in the class. Its steps and gating
        /// are the same as in every earlier Sql method.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            bool valor = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (valor == false) { return false; }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02092026"));
            valor = ClassC.GuardarSpNubeCfdi(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdi("upsql");
            if (valor == false) { return false; }
            return valor;
        }

        /// <summary>
        /// My method for tag "8-02092026", the last My method in the class. It returns true only
        /// when upmy was both stored and called.
        /// </summary>
        public bool GuardarMy8_02092026()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioMy("upmy"));
            sql.AppendLine(ClassC.FinMy("8-02092026"));
            bool valor = ClassC.GuardarSpNubeCfdiMy(sql.ToString());
            if (valor == false) { return false; }
            valor = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (valor == false) { return false; }
            return valor;
        }

    }
}
