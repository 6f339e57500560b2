/*
 * Plain record of an integer id, a name and three btn string fields.
 */
namespace cylanex.Model
{
    public class FileDowloadDetail
    {
       public int id { get; set; }
        public string name { get; set; }
        public string btnexe { get; set; }
        public string btnck { get; set; }
        public string btndel { get; set; }
    }
}
