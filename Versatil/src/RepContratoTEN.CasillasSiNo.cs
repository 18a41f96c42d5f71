/*
 * Places paired si/no picture boxes in rows within two columns.
 */
namespace Versatil
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    
    public partial class RepContratoTEN : Telerik.Reporting.Report
    {
        /// <summary>
        /// Each si/no pair shares one Y, with si about 0.61 cm left of no; rows step about 0.4 cm,
        /// matching the 0.4 cm box size.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.pb5si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb5si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb5si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb5no
            // 
            this.pb5no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.3998994827270508D), Telerik.Reporting.Drawing.Unit.Cm(2.7671473026275635D));
            this.pb5no.Name = "pb5no";
            this.pb5no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb5no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb5no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb5no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb5no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb5no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb5no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb5no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb6si
            // 
            this.pb6si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7913582324981689D), Telerik.Reporting.Drawing.Unit.Cm(3.1673476696014404D));
            this.pb6si.Name = "pb6si";
            this.pb6si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb6si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb6si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb6si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb6no
            // 
            this.pb6no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(3.1673476696014404D));
            this.pb6no.Name = "pb6no";
            this.pb6no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb6no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb6no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb6no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb6no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb6no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb7si
            // 
            this.pb7si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(3.5675477981567383D));
            this.pb7si.Name = "pb7si";
            this.pb7si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb7si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb7si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb7si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb7no
            // 
            this.pb7no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399899482727051D), Telerik.Reporting.Drawing.Unit.Cm(3.5675477981567383D));
            this.pb7no.Name = "pb7no";
            this.pb7no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb7no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb7no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb7no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb7no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb7no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb9no
            // 
            this.pb9no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(4.367947578430176D));
            this.pb9no.Name = "pb9no";
            this.pb9no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb9no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb9no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb9no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb9si
            // 
            this.pb9si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7913582324981689D), Telerik.Reporting.Drawing.Unit.Cm(4.367947578430176D));
            this.pb9si.Name = "pb9si";
            this.pb9si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb9si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb9si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb9si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb9si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb9si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb8no
            // 
            this.pb8no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(3.967747926712036D));
            this.pb8no.Name = "pb8no";
            this.pb8no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb8no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb8no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb8no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb8si
            // 
            this.pb8si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7913582324981689D), Telerik.Reporting.Drawing.Unit.Cm(3.967747926712036D));
            this.pb8si.Name = "pb8si";
            this.pb8si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb8si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb8si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb8si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb8si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb8si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb11no
            // 
            this.pb11no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(5.1683454513549805D));
            this.pb11no.Name = "pb11no";
            this.pb11no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb11no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb11no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb11no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb11si
            // 
            this.pb11si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7913582324981689D), Telerik.Reporting.Drawing.Unit.Cm(5.1683454513549805D));
            this.pb11si.Name = "pb11si";
            this.pb11si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb11si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb11si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb11si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb11si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb11si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb10no
            // 
            this.pb10no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399900197982788D), Telerik.Reporting.Drawing.Unit.Cm(4.768146991729736D));
            this.pb10no.Name = "pb10no";
            this.pb10no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb10no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb10no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb10no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb10si
            // 
            this.pb10si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7913582324981689D), Telerik.Reporting.Drawing.Unit.Cm(4.768146991729736D));
            this.pb10si.Name = "pb10si";
            this.pb10si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb10si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb10si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb10si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb10si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb10si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb12si
            // 
            this.pb12si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.79135799407959D), Telerik.Reporting.Drawing.Unit.Cm(5.568545818328857D));
            this.pb12si.Name = "pb12si";
            this.pb12si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb12si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb12si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb12si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb12no
            // 
            this.pb12no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.399899482727051D), Telerik.Reporting.Drawing.Unit.Cm(5.568545818328857D));
            this.pb12no.Name = "pb12no";
            this.pb12no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb12no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb12no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb12no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb12no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb12no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb24no
            // 
            this.pb24no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(5.52988862991333D));
            this.pb24no.Name = "pb24no";
            this.pb24no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb24no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb24no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb24no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb24si
            // 
            this.pb24si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(5.52988862991333D));
            this.pb24si.Name = "pb24si";
            this.pb24si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb24si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb24si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb24si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb24si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb24si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb22si
            // 
            this.pb22si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(4.729488372802734D));
            this.pb22si.Name = "pb22si";
            this.pb22si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb22si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb22si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb22si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb22no
            // 
            this.pb22no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(4.729488372802734D));
            this.pb22no.Name = "pb22no";
            this.pb22no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb22no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb22no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb22no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb22no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb22no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb23si
            // 
            this.pb23si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(5.129690170288086D));
            this.pb23si.Name = "pb23si";
            this.pb23si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb23si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb23si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb23si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb23no
            // 
            this.pb23no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(5.129690170288086D));
            this.pb23no.Name = "pb23no";
            this.pb23no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb23no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb23no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb23no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb23no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb23no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb20si
            // 
            this.pb20si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(3.9290874004364014D));
            this.pb20si.Name = "pb20si";
            this.pb20si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb20si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb20si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb20si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb20no
            // 
            this.pb20no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(3.9290874004364014D));
            this.pb20no.Name = "pb20no";
            this.pb20no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb20no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb20no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb20no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb20no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb20no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb21si
            // 
            this.pb21si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(4.329288959503174D));
            this.pb21si.Name = "pb21si";
            this.pb21si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb21si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb21si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb21si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb21no
            // 
            this.pb21no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(4.329288959503174D));
            this.pb21no.Name = "pb21no";
            this.pb21no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb21no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb21no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb21no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb21no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb21no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb19no
            // 
            this.pb19no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(3.5288889408111572D));
            this.pb19no.Name = "pb19no";
            this.pb19no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb19no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb19no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb19no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb19si
            // 
            this.pb19si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(3.5288889408111572D));
            this.pb19si.Name = "pb19si";
            this.pb19si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb19si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb19si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb19si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb19si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb19si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb18no
            // 
            this.pb18no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(3.128690481185913D));
            this.pb18no.Name = "pb18no";
            this.pb18no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb18no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb18no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb18no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb18si
            // 
            this.pb18si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(3.128690481185913D));
            this.pb18si.Name = "pb18si";
            this.pb18si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb18si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb18si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb18si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb18si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb18si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb17no
            // 
            this.pb17no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(2.728492021560669D));
            this.pb17no.Name = "pb17no";
            this.pb17no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb17no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb17no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb17no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17no.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17no.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb17si
            // 
            this.pb17si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(2.728492021560669D));
            this.pb17si.Name = "pb17si";
            this.pb17si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb17si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb17si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb17si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb17si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb17si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb16si
            // 
            this.pb16si.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.391358375549316D), Telerik.Reporting.Drawing.Unit.Cm(2.3282928466796875D));
            this.pb16si.Name = "pb16si";
            this.pb16si.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb16si.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb16si.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16si.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16si.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16si.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb16si.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb16si.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb16si.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb16si.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            // 
            // pb16no
            // 
            this.pb16no.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.999899864196777D), Telerik.Reporting.Drawing.Unit.Cm(2.3282928466796875D));
            this.pb16no.Name = "pb16no";
            this.pb16no.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.pb16no.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pb16no.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16no.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16no.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.pb16no.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.pb16no.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
            this.pb16no.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.30000001192092896D);
        }
    }
}
