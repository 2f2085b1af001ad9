/*
 * Turns the application's observable models into PetaPoco entity objects from DbEntitiesSoltaZa.
 * Each Create overload builds a new entity with an object initializer and copies values from the
 * model, leaving the model unchanged. The overload is chosen by the static type of the argument.
 * Most copies are one to one. The Excel cell overload fixes its keys at 0 and stores the list
 * action as a number, and the layout overload replaces a null image with an empty array.
 */
using DbEntitiesSoltaZa;
using PetaPoco;

namespace SoltaZa
{
    public class PocoFact
    {
        /// <summary>
        /// All four values pass across, the nullable parent id included, so a model without a
        /// parent gives an entity without one.
        /// </summary>
        public static BaseRep Create(BaseRepModel model)
        {
            return new BaseRep()
            { 
                br_id = model.br_id
                , br_naam = model.br_naam
                , br_idParent = model.br_idParent
                , br_ignoreParentFields = model.br_ignoreParentFields
            };
        }

        /// <summary>
        /// Copies the id, name and collapsed flag; nothing is derived.
        /// </summary>
        public static BaseLayout Create(BaseLayoutModel model)
        {
            return new BaseLayout()
            {
                bl_id = model.bl_id
              , bl_naam = model.bl_naam
              , bl_collapsed = model.bl_collapsed
            };
        }

        /// <summary>
        /// Copies eighteen values from bf_id through bf_reuse; the model's bf_customType,
        /// bf_customLabel and bf_customLabel2 are not set on the entity here.
        /// </summary>
        public static BaseRepField Create(BaseRepFieldModel model)
        {
            return new BaseRepField()
            {
                bf_id = model.bf_id
                , bf_br_id = model.bf_br_id
                , bf_naam = model.bf_naam
                , bf_naam2 = model.bf_naam2
                , bf_code = model.bf_code
                , bf_width = model.bf_width
                , bf_screen = model.bf_screen
                , bf_excel = model.bf_excel
                , bf_caption = model.bf_caption
                , bf_caption2 = model.bf_caption2
                , bf_fieldname = model.bf_fieldname
                , bf_allowfilter = model.bf_allowfilter
                , bf_fieldtype = model.bf_fieldtype
                , bf_align = model.bf_align
                , bf_formatscreen = model.bf_formatscreen
                , bf_formatexcel = model.bf_formatexcel
                , bf_widthexcel = model.bf_widthexcel
                , bf_reuse = model.bf_reuse
            };
        }

        /// <summary>
        /// Copies lg_id, lg_bl_id and lg_naam unchanged.
        /// </summary>
        public static LayoutGroep Create(LayoutGroepModel model)
        {
            return new LayoutGroep()
            {
                lg_id = model.lg_id
              , lg_bl_id = model.lg_bl_id
              , lg_naam = model.lg_naam
            };
        }


        /// <summary>
        /// lc_la_id is also 0, whatever the model's La_id holds, and ListAction is stored as the
        /// enum's int value. Row and Column are not stored, since setting Cell parses them again
        /// from lc_cell. DataType, DisplayOrder and FieldWithoutPrefix are not carried over.
        /// </summary>
        public static LayoutExcelCell Create(LayoutExcelCellModel model)
        {
            return new LayoutExcelCell()
            {
                lc_id = 0 // identity key 
                , lc_cell = model.Cell
                , lc_field = model.Field
                , lc_la_id = 0
                , lc_listaction = (int)model.ListAction
                , lc_sheet = model.Sheet
                , lc_table = model.Table
            };
        }

        /// <summary>
        /// A null la_image becomes a zero-length byte array, so the entity never carries null
        /// there; the ten other values are copied as they are.
        /// </summary>
        public static Layout Create(LayoutModel model)
        {
            return new Layout()
            {
                la_id = model.la_id
                , la_bl_id = model.la_bl_id
                , la_naam = model.la_naam
                , la_system = model.la_system

                , la_image = model.la_image ?? new byte[0]
                , la_changed = model.la_changed
                , la_lt_id = model.la_lt_id
                , la_lg_id = model.la_lg_id
                , la_label = model.la_label
                , la_singledocument = model.la_singledocument
                , la_sourcefilename = model.la_sourcefilename
            };
        }

        /// <summary>
        /// Copies the id and the lt_oms text unchanged.
        /// </summary>
        public static LayoutType Create(LayoutTypeModel model)
        {
            return new LayoutType()
            {
                lt_id = model.lt_id
              , lt_oms = model.lt_oms
            };
        }


        /// <summary>
        /// Copies eighteen values one to one, margins, page, font and row settings included, with
        /// no conversion of units.
        /// </summary>
        public static Rep_ Create(RepModel model)
        {
            return new Rep_()
            {
                re_id = model.re_id
                , re_br_id = model.re_br_id
                , re_naam = model.re_naam
                , re_system = model.re_system
                , re_rt_id = model.re_rt_id
                , re_marginheader = model.re_marginheader
                , re_margintop = model.re_margintop
                , re_marginleft = model.re_marginleft
                , re_marginright = model.re_marginright
                , re_marginbottom = model.re_marginbottom
                , re_marginfooter = model.re_marginfooter
                , re_landscape = model.re_landscape
                , re_printgridlines = model.re_printgridlines
                , re_fontname = model.re_fontname
                , re_fontsize = model.re_fontsize
                , re_rowheight = model.re_rowheight
                , re_autofilter = model.re_autofilter
                , re_autofitrows = model.re_autofitrows
            };
        }


        /// <summary>
        /// Copies seven values unchanged, including rf_custom.
        /// </summary>
        public static RepField Create(RepFieldModel model)
        {
            return new RepField()
            {
                rf_id = model.rf_id
                , rf_re_id = model.rf_re_id
                , rf_bf_id = model.rf_bf_id
                , rf_width = model.rf_width
                , rf_caption = model.rf_caption
                , rf_caption2 = model.rf_caption2
                , rf_custom = model.rf_custom
            };
        }


        /// <summary>
        /// Copies seven ordering values unchanged, including the ro_ascending flag and
        /// ro_grouptype.
        /// </summary>
        public static RepOrder Create(RepOrderModel model)
        {
            return new RepOrder()
            {
                ro_id = model.ro_id
                , ro_re_id = model.ro_re_id
                , ro_bf_id = model.ro_bf_id
                , ro_order = model.ro_order
                , ro_ascending = model.ro_ascending
                , ro_grouptype = model.ro_grouptype
                , ro_rows = model.ro_rows
            };
        }


        /// <summary>
        /// Copies the id and the rt_oms text unchanged.
        /// </summary>
        public static RepType Create(RepTypeModel model)
        {
            return new RepType()
            {
                rt_id = model.rt_id
              , rt_oms = model.rt_oms
            };
        }


    }
}
