/*
 * Base for Stage, Grade and Course, holding the string ID used for lookups and a display name.
 */
namespace IAddin.Stage
{
    public class AbstractAttribute
    {
        private string _id;
        private string _name;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
