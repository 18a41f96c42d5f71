/*
 * Fills a Telerik report laid out as a vehicle service contract form: text boxes get client,
 * vehicle and date values, and in each pair of picture boxes one box shows a check image. Each of
 * the three constructors calls InitializeComponent first, then sets the branch logo and email from
 * the branch that a claseMireDor built with 1 reports. The second constructor then reads a
 * client's record, favourite address and an order table. The third reads a contract table plus
 * four checklist tables from claseNorriDor. All state lives in the control fields and in
 * _imgcheck, which every marked picture box shares.
 */
using System;
using System.Data;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Summary description for RepContratoTEN.
    /// </summary>
    public partial class RepContratoTEN : Telerik.Reporting.Report
    {
        /// <summary>
        /// Controls of the report layout. The constructors only set their Value, so these fields
        /// must already hold instances when the data code runs, which is why every constructor
        /// calls InitializeComponent before touching them.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        /// <summary>
        /// htmlDia, htmlMes and htmlAnio get the day, month and year of the reception or contract
        /// date as separate zero-padded strings.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlDia;
        private Telerik.Reporting.HtmlTextBox htmlMes;
        private Telerik.Reporting.HtmlTextBox htmlAnio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        /// <summary>
        /// Holds either series plus id or a stored contract number, depending on which constructor
        /// runs.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlNumeroContrato;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        /// <summary>
        /// Vehicle boxes. The order constructor fills all of them except htmlHora and
        /// htmlNumeroEconomico, which only the contract constructor sets.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTipo;
        private Telerik.Reporting.HtmlTextBox htmlSerie;
        private Telerik.Reporting.HtmlTextBox htmlPlacas;
        private Telerik.Reporting.HtmlTextBox htmlColor;
        private Telerik.Reporting.HtmlTextBox htmlModelo;
        private Telerik.Reporting.HtmlTextBox htmlMarca;
        private Telerik.Reporting.HtmlTextBox htmlHora;
        private Telerik.Reporting.HtmlTextBox htmlFechaEntrega;
        private Telerik.Reporting.HtmlTextBox htmlFechaIngreso;
        private Telerik.Reporting.HtmlTextBox htmlNumeroEconomico;
        private Telerik.Reporting.HtmlTextBox htmlKmsRecorridos;
        private Telerik.Reporting.HtmlTextBox htmlPlanta;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
        private Telerik.Reporting.HtmlTextBox htmlTextBox31;
        private Telerik.Reporting.HtmlTextBox htmlTextBox32;
        private Telerik.Reporting.HtmlTextBox htmlTextBox33;
        private Telerik.Reporting.HtmlTextBox htmlTextBox34;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.HtmlTextBox htmlTextBox36;
        private Telerik.Reporting.HtmlTextBox htmlTextBox37;
        private Telerik.Reporting.HtmlTextBox htmlTextBox38;
        private Telerik.Reporting.HtmlTextBox htmlTextBox39;
        private Telerik.Reporting.HtmlTextBox htmlTextBox40;
        private Telerik.Reporting.HtmlTextBox htmlTextBox41;
        /// <summary>
        /// Each checklist item N has a pbNsi and a pbNno box. For every checklist row it reads, the
        /// contract constructor puts the check image on one of the two, and nothing here clears a
        /// box once it is set.
        /// </summary>
        private Telerik.Reporting.PictureBox pb1si;
        private Telerik.Reporting.PictureBox pb1no;
        private Telerik.Reporting.PictureBox pb2no;
        private Telerik.Reporting.PictureBox pb2si;
        private Telerik.Reporting.PictureBox pb3no;
        private Telerik.Reporting.PictureBox pb3si;
        private Telerik.Reporting.PictureBox pb4no;
        private Telerik.Reporting.PictureBox pb4si;
        private Telerik.Reporting.PictureBox pb5si;
        private Telerik.Reporting.PictureBox pb5no;
        private Telerik.Reporting.PictureBox pb6si;
        private Telerik.Reporting.PictureBox pb6no;
        private Telerik.Reporting.PictureBox pb7si;
        private Telerik.Reporting.PictureBox pb7no;
        private Telerik.Reporting.PictureBox pb9no;
        private Telerik.Reporting.PictureBox pb9si;
        private Telerik.Reporting.PictureBox pb8no;
        private Telerik.Reporting.PictureBox pb8si;
        private Telerik.Reporting.PictureBox pb11no;
        private Telerik.Reporting.PictureBox pb11si;
        private Telerik.Reporting.PictureBox pb10no;
        private Telerik.Reporting.PictureBox pb10si;
        private Telerik.Reporting.PictureBox pb12si;
        private Telerik.Reporting.PictureBox pb12no;
        private Telerik.Reporting.PictureBox pb24no;
        private Telerik.Reporting.PictureBox pb24si;
        private Telerik.Reporting.PictureBox pb22si;
        private Telerik.Reporting.PictureBox pb22no;
        private Telerik.Reporting.PictureBox pb23si;
        private Telerik.Reporting.PictureBox pb23no;
        private Telerik.Reporting.PictureBox pb20si;
        private Telerik.Reporting.PictureBox pb20no;
        private Telerik.Reporting.PictureBox pb21si;
        private Telerik.Reporting.PictureBox pb21no;
        private Telerik.Reporting.PictureBox pb19no;
        private Telerik.Reporting.PictureBox pb19si;
        private Telerik.Reporting.PictureBox pb18no;
        private Telerik.Reporting.PictureBox pb18si;
        private Telerik.Reporting.PictureBox pb17no;
        private Telerik.Reporting.PictureBox pb17si;
        private Telerik.Reporting.PictureBox pb16si;
        private Telerik.Reporting.PictureBox pb16no;
        private Telerik.Reporting.PictureBox pb15si;
        private Telerik.Reporting.PictureBox pb15no;
        private Telerik.Reporting.PictureBox pb14si;
        private Telerik.Reporting.PictureBox pb14no;
        private Telerik.Reporting.PictureBox pb13no;
        private Telerik.Reporting.PictureBox pb13si;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlTextBox43;
        private Telerik.Reporting.HtmlTextBox htmlTextBox44;
        private Telerik.Reporting.HtmlTextBox htmlTextBox45;
        private Telerik.Reporting.HtmlTextBox htmlTextBox46;
        private Telerik.Reporting.HtmlTextBox htmlTextBox47;
        private Telerik.Reporting.HtmlTextBox htmlTextBox48;
        private Telerik.Reporting.HtmlTextBox htmlTextBox49;
        private Telerik.Reporting.HtmlTextBox htmlTextBox50;
        private Telerik.Reporting.HtmlTextBox htmlTextBox51;
        private Telerik.Reporting.HtmlTextBox htmlTextBox52;
        private Telerik.Reporting.HtmlTextBox htmlTextBox53;
        private Telerik.Reporting.HtmlTextBox htmlTextBox54;
        private Telerik.Reporting.HtmlTextBox htmlTextBox55;
        private Telerik.Reporting.PictureBox pb25si;
        private Telerik.Reporting.PictureBox pb25no;
        private Telerik.Reporting.HtmlTextBox htmlTextBox56;
        private Telerik.Reporting.PictureBox pictureBox52;
        private Telerik.Reporting.PictureBox pictureBox53;
        private Telerik.Reporting.PictureBox pictureBox54;
        private Telerik.Reporting.PictureBox pictureBox55;
        /// <summary>
        /// Client boxes. The contract constructor fills them from the contract row. The order
        /// constructor takes the name from the order row and the rest from the client and address
        /// records.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlNombre;
        private Telerik.Reporting.HtmlTextBox htmlDireccion;
        private Telerik.Reporting.HtmlTextBox htmlRFC;
        private Telerik.Reporting.HtmlTextBox htmlTelefono;
        private Telerik.Reporting.HtmlTextBox htmlCiudad;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox57;
        private Telerik.Reporting.HtmlTextBox htmlTextBox58;
        private Telerik.Reporting.HtmlTextBox htmlTextBox59;
        private Telerik.Reporting.HtmlTextBox htmlTextBox60;
        private Telerik.Reporting.HtmlTextBox htmlTextBox61;
        private Telerik.Reporting.HtmlTextBox htmlTextBox62;
        private Telerik.Reporting.HtmlTextBox htmlTextBox63;
        private Telerik.Reporting.HtmlTextBox htmlTextBox64;
        private Telerik.Reporting.HtmlTextBox htmlTextBox65;
        private Telerik.Reporting.HtmlTextBox htmlTextBox71;
        private Telerik.Reporting.PictureBox pb26si;
        private Telerik.Reporting.PictureBox pb26no;
        private Telerik.Reporting.PictureBox pb27no;
        private Telerik.Reporting.PictureBox pb27si;
        private Telerik.Reporting.PictureBox pb28no;
        private Telerik.Reporting.PictureBox pb28si;
        private Telerik.Reporting.PictureBox pb29no;
        private Telerik.Reporting.PictureBox pb29si;
        private Telerik.Reporting.PictureBox pb30si;
        private Telerik.Reporting.PictureBox pb30no;
        private Telerik.Reporting.PictureBox pb31si;
        private Telerik.Reporting.PictureBox pb31no;
        private Telerik.Reporting.PictureBox pb32si;
        private Telerik.Reporting.PictureBox pb32no;
        private Telerik.Reporting.PictureBox pb38no;
        private Telerik.Reporting.PictureBox pb38si;
        private Telerik.Reporting.PictureBox pb37no;
        private Telerik.Reporting.PictureBox pb37si;
        private Telerik.Reporting.PictureBox pb36si;
        private Telerik.Reporting.PictureBox pb36no;
        private Telerik.Reporting.PictureBox pb35si;
        private Telerik.Reporting.PictureBox pb35no;
        private Telerik.Reporting.PictureBox pb34si;
        private Telerik.Reporting.PictureBox pb34no;
        private Telerik.Reporting.PictureBox pb33no;
        private Telerik.Reporting.PictureBox pb33si;
        private Telerik.Reporting.HtmlTextBox htmlTextBox78;
        private Telerik.Reporting.HtmlTextBox htmlTextBox79;
        private Telerik.Reporting.HtmlTextBox htmlTextBox80;
        private Telerik.Reporting.HtmlTextBox htmlTextBox81;
        private Telerik.Reporting.HtmlTextBox htmlTextBox82;
        private Telerik.Reporting.HtmlTextBox htmlTextBox83;
        private Telerik.Reporting.HtmlTextBox htmlTextBox84;
        private Telerik.Reporting.HtmlTextBox htmlTextBox85;
        private Telerik.Reporting.HtmlTextBox htmlTextBox86;
        private Telerik.Reporting.HtmlTextBox htmlTextBox66;
        private Telerik.Reporting.Panel panel3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox67;
        private Telerik.Reporting.PictureBox pictureBox70;
        /// <summary>
        /// Free-text sections, filled only by the contract constructor.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlObservaciones;
        private Telerik.Reporting.HtmlTextBox htmlDiagnostico;
        private Telerik.Reporting.HtmlTextBox htmlConsecuencias;
        private Telerik.Reporting.HtmlTextBox htmlTrabajoSolicitado;
        private Telerik.Reporting.HtmlTextBox htmlTextBox68;
        private Telerik.Reporting.HtmlTextBox htmlTextBox69;
        private Telerik.Reporting.HtmlTextBox htmlTextBox70;
        private Telerik.Reporting.HtmlTextBox htmlTextBox72;
        private Telerik.Reporting.HtmlTextBox htmlTextBox73;
        private Telerik.Reporting.HtmlTextBox htmlTextBox74;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox75;
        private Telerik.Reporting.HtmlTextBox htmlTextBox76;
        private Telerik.Reporting.HtmlTextBox htmlDiaPagare;
        private Telerik.Reporting.HtmlTextBox htmlTextBox87;
        private Telerik.Reporting.HtmlTextBox htmlTextBox77;
        private Telerik.Reporting.HtmlTextBox htmlInteres;
        private Telerik.Reporting.HtmlTextBox htmlTextBox88;
        private Telerik.Reporting.HtmlTextBox htmlNombreEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlRFCEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox91;
        private Telerik.Reporting.HtmlTextBox htmlCalleEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlColoniaEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlCdEdoEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox95;
        private Telerik.Reporting.HtmlTextBox htmlTextBox96;
        private Telerik.Reporting.HtmlTextBox htmlTextBox97;
        private Telerik.Reporting.HtmlTextBox htmlTextBox98;
        private Telerik.Reporting.HtmlTextBox htmlColonia;
        private Telerik.Reporting.HtmlTextBox htmlTextBox100;
        /// <summary>
        /// Gets a value only when the branch email is non-blank; otherwise it keeps its designed
        /// content.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlEmail;

        /// <summary>
        /// Check image placed on every marked picture box. As a field initializer it is read before
        /// any constructor body runs, once per report instance, and that same reference is assigned
        /// to all marked boxes.
        /// </summary>
        System.Drawing.Image _imgcheck = Versatil.Properties.Resources.check32;

        /// <summary>
        /// Sets up only the layout and the branch header, meaning logo and email. Every data box
        /// keeps its designed content.
        /// </summary>
        public RepContratoTEN()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // The branch id comes from a claseMireDor built with 1, and the branch record loaded
            // with that id supplies the logo and email.
            ZalviVan.claseMireDor _MireDor = new claseMireDor(1);
            ZalviVan.claseSucursalesaLocal _Emp = new ZalviVan.claseSucursalesaLocal(_MireDor.IdSucursal);
            // Any exception while reading or assigning the logo is discarded, so the report still
            // builds, just without a logo.
            try
            {
                pbLogotipo.Value = _Emp.Logotipo;
            }
            catch (Exception)
            {
            }

            String _email = "email: " + _Emp.Email;
            if (_email.Trim().Length > 6)
            {
                htmlEmail.Value = _email;
            }

        }

        /// <summary>
        /// Builds the form for a service order. It sets the branch header as above, then client
        /// contact data from the client and favourite address records, then name, date and vehicle
        /// data from dtOrden.
        /// </summary>
        public RepContratoTEN(int IdCliente, DataTable dtOrden)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // Same branch header steps as the parameterless constructor; these blocks are repeated
            // word for word in all three constructors.
            ZalviVan.claseMireDor _MireDor = new claseMireDor(1);
            ZalviVan.claseSucursalesaLocal _Emp = new ZalviVan.claseSucursalesaLocal(_MireDor.IdSucursal);
            try
            {
                pbLogotipo.Value = _Emp.Logotipo;
            }
            catch (Exception)
            {
            }

            String _email = "email: " + _Emp.Email;
            if (_email.Trim().Length > 6)
            {
                htmlEmail.Value = _email;
            }


            // The client record supplies only the phone numbers. The other client boxes come from
            // the address record and, for the name, from dtOrden.
            ZalviVan.claseClientesaLocal _Cliente = new ZalviVan.claseClientesaLocal(IdCliente);
            // The first address object is used only to look up the id of the client's favourite
            // address. It is then replaced by an object loaded with that id, whose fields fill the
            // boxes.
            ZalviVan.claseClientesDireccionesLocal _Domicilio = new ZalviVan.claseClientesDireccionesLocal();
            int idDireccion = _Domicilio.LeerIdFavorita(IdCliente);
            _Domicilio = new ZalviVan.claseClientesDireccionesLocal(idDireccion);
            // Street, exterior number and interior number are joined with single spaces, so an
            // empty interior number leaves a trailing space, e.g. "Main 12 ".
            htmlDireccion.Value = _Domicilio.Calle + " " + _Domicilio.Numext + " " + _Domicilio.Numint;
            htmlColonia.Value = _Domicilio.Colonia;
            htmlRFC.Value = _Domicilio.Rfc;
            // Phone and mobile are joined with one space, e.g. "5551234 5559876"; if one is empty,
            // a leading or trailing space remains.
            htmlTelefono.Value = _Cliente.Telefono + " " + _Cliente.Celular;
            htmlCiudad.Value = _Domicilio.Municipio + " " + _Domicilio.Estado;

            // Each row overwrites the same boxes, so with several rows the last one prints. With
            // no rows, the name, date and vehicle boxes keep their designed content.
            foreach (DataRow Renglon in dtOrden.Rows)
            {
                htmlNombre.Value = Renglon["ord_nombrecliente"].ToString();
                // ord_recibido must convert to a DateTime; a DBNull value makes Convert.ToDateTime
                // throw, and the constructor fails.
                DateTime tmp = Convert.ToDateTime(Renglon["ord_recibido"]);
                // Format "00" pads to two digits, so the 5th of March gives "05" and "03"; "0000"
                // pads the year to four digits.
                htmlDia.Value = tmp.Day.ToString("00");
                htmlMes.Value = tmp.Month.ToString("00");
                htmlAnio.Value = tmp.Year.ToString("0000");

                // The contract number is the order series, a space and the order id; series "A"
                // with id 125 gives "A 125".
                htmlNumeroContrato.Value = Renglon["ord_seriedeorden"].ToString() + " " + Renglon["ord_id"].ToString();

                htmlMarca.Value = Renglon["ord_marca"].ToString();
                htmlModelo.Value = Renglon["ord_modelo"].ToString();
                htmlColor.Value = Renglon["ord_color"].ToString();
                htmlPlacas.Value = Renglon["ord_placas"].ToString();
                htmlSerie.Value = Renglon["ord_numeroserie"].ToString();
                htmlTipo.Value = Renglon["ord_tipo"].ToString();

                // Same reception date again, this time in the current culture's short date format.
                htmlFechaIngreso.Value = Convert.ToDateTime(Renglon["ord_recibido"]).ToShortDateString();

                // A delivery year of 1900 or earlier counts as no delivery, and htmlFechaEntrega
                // keeps its designed content. A year of 1900 is skipped, while 2001 is shown. A
                // DBNull here throws before the check.
                DateTime entrega = Convert.ToDateTime(Renglon["ord_entregado"]);
                if (entrega.Year > 1900)
                {
                    htmlFechaEntrega.Value = entrega.ToShortDateString();
                }
                // Mileage and the client branch are shown exactly as stored, through ToString; a
                // DBNull gives an empty string.
                htmlKmsRecorridos.Value = Renglon["ord_kilometraje"].ToString();
                htmlPlanta.Value = Renglon["ord_sucursalcliente"].ToString();

            }

        }

        /// <summary>
        /// Builds the full contract form from dtContrato. It sets the branch header, fills client
        /// and vehicle boxes from the adh_ columns, then sets the yes/no checklist marks from four
        /// tables read through claseNorriDor.
        /// </summary>
        public RepContratoTEN(DataTable dtContrato)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            ZalviVan.claseMireDor _MireDor = new claseMireDor(1);
            ZalviVan.claseSucursalesaLocal _Emp = new ZalviVan.claseSucursalesaLocal(_MireDor.IdSucursal);
            try
            {
                pbLogotipo.Value = _Emp.Logotipo;
            }
            catch (Exception)
            {
            }

            String _email = "email: " + _Emp.Email;
            if (_email.Trim().Length > 6)
            {
                htmlEmail.Value = _email;
            }


            // The four checklist tables are read once, with no argument taken from dtContrato, and
            // are used by the loops after the contract loop.
            ZalviVan.claseNorriDor _Taller = new ZalviVan.claseNorriDor();
            DataTable dtE = _Taller.LeerExteriores();
            DataTable dtI = _Taller.LeerInteriores();
            DataTable dtA = _Taller.LeerAccesorios();
            DataTable dtC = _Taller.LeerComponentes();

            // As in the order constructor, later rows overwrite earlier ones. With no rows the
            // text boxes keep their designed content, but the checklist loops below still run.
            foreach (DataRow dr in dtContrato.Rows)
            {
                htmlNombre.Value = dr["adh_nombrecliente"].ToString();
                htmlDireccion.Value = dr["adh_direccion"].ToString();
                htmlColonia.Value = dr["adh_colonia"].ToString();
                htmlRFC.Value = dr["adh_rfc"].ToString();
                htmlTelefono.Value = dr["adh_telefono"].ToString();
                htmlCiudad.Value = dr["adh_ciudad"].ToString();

                // adh_fecha feeds the split day, month and year boxes, padded as in the order
                // constructor; it must convert to a DateTime or construction fails.
                DateTime tmp = Convert.ToDateTime(dr["adh_fecha"]);
                htmlDia.Value = tmp.Day.ToString("00");
                htmlMes.Value = tmp.Month.ToString("00");
                htmlAnio.Value = tmp.Year.ToString("0000");

                // Unlike the order constructor, the contract number is taken as stored rather than
                // built from series and id.
                htmlNumeroContrato.Value = dr["adh_numerocontrato"].ToString();
                htmlMarca.Value = dr["adh_marca"].ToString();
                htmlModelo.Value = dr["adh_modelo"].ToString();
                htmlPlacas.Value = dr["adh_placas"].ToString();
                htmlColor.Value = dr["adh_color"].ToString();
                htmlTipo.Value = dr["adh_tipo"].ToString();
                htmlSerie.Value = dr["adh_numerodeserie"].ToString();
                // The hour is shown as its stored text, without any date formatting.
                htmlHora.Value = dr["adh_hora"].ToString();
                // Same 1900 rule as in the order constructor: a year of 1900 or earlier leaves the
                // delivery box as designed.
                DateTime entrega = Convert.ToDateTime(dr["adh_fechaentrega"]);
                if (entrega.Year > 1900)
                {
                    htmlFechaEntrega.Value = entrega.ToShortDateString();
                }
                // Reception date in short date format; a DBNull here throws as well.
                htmlFechaIngreso.Value = Convert.ToDateTime(dr["adh_fecharecibido"]).ToShortDateString();
                htmlNumeroEconomico.Value = dr["adh_numeroeconomico"].ToString();
                htmlKmsRecorridos.Value = dr["adh_kmsrecorridos"].ToString();
                htmlPlanta.Value = dr["adh_planta"].ToString();

                // The four free-text sections are copied as stored; a DBNull becomes an empty
                // string through ToString.
                htmlObservaciones.Value = dr["adh_observaciones"].ToString();
                htmlDiagnostico.Value = dr["adh_diagnostico"].ToString();
                htmlConsecuencias.Value = dr["adh_consecuencias"].ToString();
                htmlTrabajoSolicitado.Value = dr["adh_trabajosolicitado"].ToString();

            }
            // Exterior items: column ext_N marks pbNsi when true and pbNno when false, for N from
            // 1 to 12. Convert.ToBoolean accepts a bool, treats a nonzero number as true, parses
            // "True" or "False", and throws on DBNull. Marks are never cleared. If dtE has two
            // rows that differ on an item, both boxes of that pair show the check.
            foreach (DataRow dr in dtE.Rows)
            {
                // For each row, exactly one box of the pb1 pair receives the check, decided by
                // ext_1.
                if (Convert.ToBoolean(dr["ext_1"]))
                {
                    pb1si.Value = _imgcheck;
                }
                else
                {
                    pb1no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_2"]))
                {
                    pb2si.Value = _imgcheck;
                }
                else
                {
                    pb2no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_3"]))
                {
                    pb3si.Value = _imgcheck;
                }
                else
                {
                    pb3no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_4"]))
                {
                    pb4si.Value = _imgcheck;
                }
                else
                {
                    pb4no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_5"]))
                {
                    pb5si.Value = _imgcheck;
                }
                else
                {
                    pb5no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_6"]))
                {
                    pb6si.Value = _imgcheck;
                }
                else
                {
                    pb6no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_7"]))
                {
                    pb7si.Value = _imgcheck;
                }
                else
                {
                    pb7no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_8"]))
                {
                    pb8si.Value = _imgcheck;
                }
                else
                {
                    pb8no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_9"]))
                {
                    pb9si.Value = _imgcheck;
                }
                else
                {
                    pb9no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_10"]))
                {
                    pb10si.Value = _imgcheck;
                }
                else
                {
                    pb10no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["ext_11"]))
                {
                    pb11si.Value = _imgcheck;
                }
                else
                {
                    pb11no.Value = _imgcheck;
                }
                // ext_12 is the last exterior column. The next pair, pb13, belongs to the interior
                // group.
                if (Convert.ToBoolean(dr["ext_12"]))
                {
                    pb12si.Value = _imgcheck;
                }
                else
                {
                    pb12no.Value = _imgcheck;
                }

            }


            // Interior items use an offset of 12: int_N marks pair pb(N+12), so int_1 goes to
            // pb13, int_5 to pb17 and int_13 to pb25. The same accumulate-without-clearing rule
            // applies across rows.
            foreach (DataRow dr in dtI.Rows)
            {
                if (Convert.ToBoolean(dr["int_1"]))
                {
                    pb13si.Value = _imgcheck;
                }
                else
                {
                    pb13no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_2"]))
                {
                    pb14si.Value = _imgcheck;
                }
                else
                {
                    pb14no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_3"]))
                {
                    pb15si.Value = _imgcheck;
                }
                else
                {
                    pb15no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_4"]))
                {
                    pb16si.Value = _imgcheck;
                }
                else
                {
                    pb16no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_5"]))
                {
                    pb17si.Value = _imgcheck;
                }
                else
                {
                    pb17no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_6"]))
                {
                    pb18si.Value = _imgcheck;
                }
                else
                {
                    pb18no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_7"]))
                {
                    pb19si.Value = _imgcheck;
                }
                else
                {
                    pb19no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_8"]))
                {
                    pb20si.Value = _imgcheck;
                }
                else
                {
                    pb20no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_9"]))
                {
                    pb21si.Value = _imgcheck;
                }
                else
                {
                    pb21no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_10"]))
                {
                    pb22si.Value = _imgcheck;
                }
                else
                {
                    pb22no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_11"]))
                {
                    pb23si.Value = _imgcheck;
                }
                else
                {
                    pb23no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["int_12"]))
                {
                    pb24si.Value = _imgcheck;
                }
                else
                {
                    pb24no.Value = _imgcheck;
                }
                // int_13 maps to the pb25 pair, since 13 + 12 = 25, which closes the interior
                // range.
                if (Convert.ToBoolean(dr["int_13"]))
                {
                    pb25si.Value = _imgcheck;
                }
                else
                {
                    pb25no.Value = _imgcheck;
                }
            }


            // Accessories use an offset of 25: acc_N marks pair pb(N+25), so acc_1 goes to pb26,
            // acc_3 to pb28 and acc_7 to pb32.
            foreach (DataRow dr in dtA.Rows)
            {
                if (Convert.ToBoolean(dr["acc_1"]))
                {
                    pb26si.Value = _imgcheck;
                }
                else
                {
                    pb26no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_2"]))
                {
                    pb27si.Value = _imgcheck;
                }
                else
                {
                    pb27no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_3"]))
                {
                    pb28si.Value = _imgcheck;
                }
                else
                {
                    pb28no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_4"]))
                {
                    pb29si.Value = _imgcheck;
                }
                else
                {
                    pb29no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_5"]))
                {
                    pb30si.Value = _imgcheck;
                }
                else
                {
                    pb30no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_6"]))
                {
                    pb31si.Value = _imgcheck;
                }
                else
                {
                    pb31no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["acc_7"]))
                {
                    pb32si.Value = _imgcheck;
                }
                else
                {
                    pb32no.Value = _imgcheck;
                }
            }
            // Components use an offset of 32: com_N marks pair pb(N+32), so com_1 goes to pb33,
            // com_4 to pb36 and com_6 to pb38. Together the four groups cover pb1 to pb38 with no
            // gaps or overlaps.
            foreach (DataRow dr in dtC.Rows)
            {
                if (Convert.ToBoolean(dr["com_1"]))
                {
                    pb33si.Value = _imgcheck;
                }
                else
                {
                    pb33no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["com_2"]))
                {
                    pb34si.Value = _imgcheck;
                }
                else
                {
                    pb34no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["com_3"]))
                {
                    pb35si.Value = _imgcheck;
                }
                else
                {
                    pb35no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["com_4"]))
                {
                    pb36si.Value = _imgcheck;
                }
                else
                {
                    pb36no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["com_5"]))
                {
                    pb37si.Value = _imgcheck;
                }
                else
                {
                    pb37no.Value = _imgcheck;
                }
                if (Convert.ToBoolean(dr["com_6"]))
                {
                    pb38si.Value = _imgcheck;
                }
                else
                {
                    pb38no.Value = _imgcheck;
                }
            }
        }
    }
}
