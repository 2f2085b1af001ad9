/*
 * Inherits ObservableObject and adds no properties of its own; the constructor only calls the
 * base.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class EvalModel : ObservableObject
    {
        public EvalModel() : base()
        {

        }
    }
}
