/*
 * Aspose.Words field-merging callback that also holds a settable DataRow, DrMerge.
 */
namespace WelveVio
{
    using Aspose.Words.MailMerging;
    using System.Data;

    public interface IFieldMergingCallback_FormLayout : IFieldMergingCallback
    {
        DataRow DrMerge { get; set; }
    }
}
