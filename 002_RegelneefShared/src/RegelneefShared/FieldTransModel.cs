namespace RegelneefShared
{
    public class FieldTransModel
    {
        //Om table en fieldnaam te combineren tot uniek id

        public string TableName { get; set; }
        /// <summary>
        /// TableName together with FieldName identifies one field; Desc and DescEn hold the Dutch
        /// and English labels.
        /// </summary>
        public string FieldName { get; set; }
        public string Desc { get; set; }
        public string DescEn { get; set; }
    }

}
