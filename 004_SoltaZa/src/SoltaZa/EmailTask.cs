/*
 * Plain property bag holding a subject line and a body text.
 */
namespace SoltaZa
{
    public class EmailTask
    { 
        public string Subject { get; set; } 
        public string Body { get; set; }
    }
}
