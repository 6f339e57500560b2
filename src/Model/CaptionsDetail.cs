/*
 * Plain record of an integer id and string fields for pathname, id_name, name and two btn entries.
 */
namespace cylanex.Model
{
   public class CaptionsDetail
    {
      public   int id { get; set; }
        public string pathname { get; set; }
        public string id_name { get; set; }
        public string name { get; set; }
        public string btnck { get; set; }
        public string btndel { get; set; }
    }
}
