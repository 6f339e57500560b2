/*
 * Id and name pair. For Id "7" and Name "x", ToString gives "ID: 7, Name: x".
 */
namespace cylanex.Untils
{
    public class Info
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return $"ID: {Id}, Name: {Name}";
        }
    }
}
