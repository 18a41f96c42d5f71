/*
 * Defines paired routines that each push one labelled step through ClassC. Each Sql routine sends
 * a DROP PROCEDURE IF EXISTS for upsql, builds text from InicioSql("upsql") and FinSql(label),
 * stores it with GuardarSpNubeCfdi, and then invokes upsql through LlamarSpNubeCfdi. Each My
 * routine does the same under the name upmy with InicioMy, FinMy, GuardarSpNubeCfdiMy and
 * LlamarSpNubeCfdiMy, with no drop step. Every label literal is its method-name suffix with the
 * underscore turned into a hyphen. No state is shared: each routine builds its own StringBuilders,
 * returns false at the first ClassC call that reports false, and returns true once all of its
 * calls succeed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using Telerik.Reporting;
using Array = System.Array;

using Telerik.Reporting.Processing;
using System.Security.Cryptography;

namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        #region _060723
        /// <summary>
        /// Runs three ClassC calls in a fixed order: the drop of upsql, the store of the built
        /// text, and the invocation by name. It stops at the first call that returns false.
        /// </summary>
        public bool GuardarSql7_03122025()
        {
            // The initial true is replaced by the drop result on the next line before anything
            // reads it.
            bool bandera = true;
            // DROP PROCEDURE IF EXISTS does not fail in SQL when upsql is absent, so a first run
            // and a rerun both pass this step unless BorrarSpNubeCfdi itself returns false.
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            // A false here returns at once, so nothing is built, stored or invoked after a failed
            // drop.
            if (bandera == false) { return false; }
            // Two separate builders keep the head and tail text apart until the store call joins
            // them.
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            // InicioSql receives the same name that is dropped above and invoked below, so all
            // three steps refer to one procedure name.
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            // The label passed to FinSql is the method-name suffix with its underscore turned into
            // a hyphen.
            sb2.AppendLine(ClassC.FinSql("7-03122025"));
            // AppendLine adds Environment.NewLine after each part, so if InicioSql returned A and
            // FinSql returned B, the stored text is A, a line break, B, a line break.
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            // A failed store returns false before LlamarSpNubeCfdi runs, so the invocation step is
            // skipped.
            if (bandera == false) { return false; }
            // Invocation receives only the name; the label goes to FinSql alone and is not passed
            // to this call.
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            // Reaching this line means all three calls returned true, so the value returned here
            // is true.
            return bandera;
        }
        /// <summary>
        /// Mirrors the Sql routine above for the name upmy through the My-suffixed ClassC calls,
        /// but sends no drop statement, so it makes two calls instead of three.
        /// </summary>
        public bool GuardarMy7_03122025()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            // InicioMy and LlamarSpNubeCfdiMy below both use the literal upmy; changing one
            // without the other would pass different names to the build and invoke steps.
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            // This is the same label that the Sql routine of this pair passes to FinSql, so both
            // variants for one suffix hand identical label text to their tail builders.
            sb2.AppendLine(ClassC.FinMy("7-03122025"));
            // bandera is declared here with the store result, since there is no earlier drop
            // result to hold.
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            // Reached only after GuardarSpNubeCfdiMy returns true.
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            // Always true when control gets here, because each false result has already returned.
            return bandera;
        }

        /// <summary>
        /// The only difference from the routine above is the label literal handed to FinSql; the
        /// dropped, stored and invoked name is still upsql.
        /// </summary>
        public bool GuardarSql7_04122025()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            // Editing this label changes nothing else in the call sequence; the drop statement and
            // the procedure name stay fixed.
            sb2.AppendLine(ClassC.FinSql("7-04122025"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Two-step counterpart of the routine above; if GuardarSpNubeCfdiMy fails,
        /// LlamarSpNubeCfdiMy is not reached and false is returned.
        /// </summary>
        public bool GuardarMy7_04122025()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("7-04122025"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Holds no field state, so calling it twice repeats the full drop, store and invoke
        /// sequence each time.
        /// </summary>
        public bool GuardarSql7_05122025()
        {
            bool bandera = true;
            // A false drop result ends the routine here without touching either builder.
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("7-05122025"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Pairs with the routine above, but neither routine calls the other, so running one does
        /// not run the other's steps.
        /// </summary>
        public bool GuardarMy7_05122025()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("7-05122025"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// First routine whose label starts with the 8 prefix rather than 7; the body is otherwise
        /// the same three-call chain.
        /// </summary>
        public bool GuardarSql8_01012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            // Only this literal separates the routine from its neighbours, and it stays in step
            // with the method name under the suffix-to-label pattern.
            sb2.AppendLine(ClassC.FinSql("8-01012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Makes the same two calls as the other My routines, with this pair's label fed to FinMy.
        /// </summary>
        public bool GuardarMy8_01012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-01012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Each call creates fresh StringBuilder instances, so text from a previous routine never
        /// carries into this one's store call.
        /// </summary>
        public bool GuardarSql8_02012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-02012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// The bool result does not show which step failed: a failed store and a failed invoke both
        /// return false.
        /// </summary>
        public bool GuardarMy8_02012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-02012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The drop, store and invoke order matches every Sql routine here; only the FinSql label
        /// differs.
        /// </summary>
        public bool GuardarSql8_03012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-03012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Both builders end with a line break from AppendLine, so the text sent to
        /// GuardarSpNubeCfdiMy ends in a newline.
        /// </summary>
        public bool GuardarMy8_03012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-03012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Returns false right after the drop if BorrarSpNubeCfdi fails, and GuardarSpNubeCfdi and
        /// LlamarSpNubeCfdi are then not called for this label.
        /// </summary>
        public bool GuardarSql8_04012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-04012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// For this suffix the My variant stores and invokes upmy in two steps, without sending a
        /// DROP statement first.
        /// </summary>
        public bool GuardarMy8_04012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-04012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The string concatenation joins head and tail before the store call, so GuardarSpNubeCfdi
        /// receives one text rather than two.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-05012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Returns true only when GuardarSpNubeCfdiMy and then LlamarSpNubeCfdiMy both return true.
        /// </summary>
        public bool GuardarMy8_05012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-05012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Passes the hyphenated form of its own suffix to FinSql, as every routine in this region
        /// does.
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-06012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// There is no try block, so any exception thrown inside the ClassC calls leaves this
        /// method and reaches the caller.
        /// </summary>
        public bool GuardarMy8_06012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-06012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The first false among the three ClassC calls decides the result; later calls are not
        /// made.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-07012026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// bandera is reassigned after the store step, so the final check looks only at the invoke
        /// result.
        /// </summary>
        public bool GuardarMy8_07012026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-07012026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The drop literal is a complete SQL statement ending in a semicolon, while
        /// LlamarSpNubeCfdi later receives only the bare name upsql.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-01022026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// No parameter selects the label, so using a different label means calling a different
        /// routine.
        /// </summary>
        public bool GuardarMy8_01022026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-01022026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// InicioSql takes the procedure name and FinSql takes the label; swapping the two
        /// arguments would put each value in the other's place.
        /// </summary>
        public bool GuardarSql8_01032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-01032026"));
            // With a two-character Environment.NewLine on Windows, a 40-character head and a
            // 10-character tail give a 54-character stored text after this join.
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// The early returns use the literal false; bandera is also false at those points, so
        /// either would give the same result.
        /// </summary>
        public bool GuardarMy8_01032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-01032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The drop comes first for this label; if it fails, FinSql is never called, because the
        /// builders are filled only afterwards.
        /// </summary>
        public bool GuardarSql8_02032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-02032026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Unlike its Sql partner it sends no drop, so the built upmy text goes straight to
        /// GuardarSpNubeCfdiMy.
        /// </summary>
        public bool GuardarMy8_02032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-02032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Four outcomes are possible: false after the drop, false after the store, false after the
        /// invoke, or true when none of them fails.
        /// </summary>
        public bool GuardarSql8_03032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-03032026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// After a successful store, whatever LlamarSpNubeCfdiMy returns becomes this routine's
        /// result.
        /// </summary>
        public bool GuardarMy8_03032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-03032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Nothing in its body checks whether any other routine in this region has run or
        /// succeeded.
        /// </summary>
        public bool GuardarSql8_04032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-04032026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Every name it passes to ClassC is upmy, and upsql does not appear anywhere in it.
        /// </summary>
        public bool GuardarMy8_04032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-04032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Each StringBuilder holds a single appended part, so the builders here add only the line
        /// break before the parts are joined.
        /// </summary>
        public bool GuardarSql8_05032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-05032026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Its label is the same literal its Sql partner passes to FinSql, so both variants for
        /// this suffix pass identical label text.
        /// </summary>
        public bool GuardarMy8_05032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-05032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Follows the shared three-call chain; bandera starts at true only as a placeholder that
        /// the drop result overwrites.
        /// </summary>
        public bool GuardarSql8_06032026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-06032026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Returns false at whichever of its two ClassC calls first returns false, and true
        /// otherwise.
        /// </summary>
        public bool GuardarMy8_06032026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-06032026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// No exception handling surrounds the three calls, so a thrown exception skips the
        /// remaining steps and the return.
        /// </summary>
        public bool GuardarSql8_01042026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-01042026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Concatenates the two builders' strings instead of appending one builder to the other;
        /// the resulting text is the same.
        /// </summary>
        public bool GuardarMy8_01042026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-01042026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Stops after the drop when BorrarSpNubeCfdi returns false, so neither InicioSql nor
        /// FinSql is evaluated for this label.
        /// </summary>
        public bool GuardarSql8_02042026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-02042026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Both calls spell the name upmy literally, so renaming the procedure means editing two
        /// string literals here.
        /// </summary>
        public bool GuardarMy8_02042026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-02042026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The drop, store and invoke calls each take a string and return a bool, and that bool
        /// alone decides whether the routine continues.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-01052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// InicioMy receives only the name, not the label; this pair's label reaches only FinMy.
        /// </summary>
        public bool GuardarMy8_01052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-01052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Stores text for upsql and invokes it under the same name that the drop statement removes
        /// first.
        /// </summary>
        public bool GuardarSql8_02052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-02052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// bandera starts with the store result here instead of a placeholder value.
        /// </summary>
        public bool GuardarMy8_02052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-02052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// If LlamarSpNubeCfdi returns false after a successful drop and store, the routine still
        /// returns false even though the text was already sent.
        /// </summary>
        public bool GuardarSql8_03052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-03052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// The invoke call runs only after a true store, and a true invoke then makes the whole
        /// routine return true.
        /// </summary>
        public bool GuardarMy8_03052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-03052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// No value from this routine is kept in a field; the result reaches the caller only
        /// through the returned bool.
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-04052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// The joined string passed to GuardarSpNubeCfdiMy contains two line breaks, one after each
        /// part.
        /// </summary>
        public bool GuardarMy8_04052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-04052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Apart from the label literal passed to FinSql, its statements match those of every other
        /// Sql routine in this region.
        /// </summary>
        public bool GuardarSql8_05052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-05052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// With both calls true, control reaches the final return with bandera set to true.
        /// </summary>
        public bool GuardarMy8_05052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-05052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The drop runs on every call, so two successive calls to this routine each begin by
        /// removing upsql if it exists.
        /// </summary>
        public bool GuardarSql8_06052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-06052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Neither routine of this pair calls the other, so running both for this suffix takes two
        /// separate calls.
        /// </summary>
        public bool GuardarMy8_06052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-06052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The name upsql appears three times, in the drop statement, the InicioSql argument and
        /// the invoke call, and all three must match for the steps to refer to one procedure.
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-07052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Makes two ClassC calls where its Sql partner makes three; the call it leaves out is the
        /// drop.
        /// </summary>
        public bool GuardarMy8_07052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-07052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Reads no parameters and no fields; its only inputs are the fixed name, the fixed drop
        /// statement and its label literal.
        /// </summary>
        public bool GuardarSql8_08052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-08052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Only the store and invoke results are tested; the values from InicioMy and FinMy are
        /// appended without any check.
        /// </summary>
        public bool GuardarMy8_08052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-08052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// The early return after the store skips the invoke, so upsql is called for this label
        /// only if GuardarSpNubeCfdi returned true.
        /// </summary>
        public bool GuardarSql8_09052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-09052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        /// <summary>
        /// Last My routine in the region; the final Sql routine below has no My partner here.
        /// </summary>
        public bool GuardarMy8_09052026()
        {
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioMy("upmy"));
            sb2.AppendLine(ClassC.FinMy("8-09052026"));
            bool bandera = ClassC.GuardarSpNubeCfdiMy(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdiMy("upmy");
            if (bandera == false) { return false; }
            return bandera;
        }

        /// <summary>
        /// Final routine of the region, and the only Sql routine in this file with no My routine
        /// for the same suffix.
        /// </summary>
        public bool GuardarSql8_10052026()
        {
            bool bandera = true;
            bandera = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (bandera == false) { return false; }
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            sb1.AppendLine(ClassC.InicioSql("upsql"));
            sb2.AppendLine(ClassC.FinSql("8-10052026"));
            bandera = ClassC.GuardarSpNubeCfdi(sb1.ToString() + sb2.ToString());
            if (bandera == false) { return false; }
            bandera = ClassC.LlamarSpNubeCfdi("upsql");
            if (bandera == false) { return false; }
            return bandera;
        }
        #endregion
    }
}
