/*
 * Base responder that stores a name; Response returns an empty string unless overridden.
 */
namespace test2
{
    class Responder
    {
        private string name;

        public string Name { get { return name; } set { name = value; } }

        public Responder(string name)
        {
            this.name = name;
        }

        public virtual string Response() { return ""; }
    }
}
