namespace OUTLE_MAIL
{
    // A folder: either a path as it is given, or the child folder "name" of a parent path.
    public class Location
    {
        public string Path { get; private set; }

        public Location(string path)
        {
            Path = path;
        }

        public Location(string parent, string name)
        {
            Path = System.IO.Path.Combine(parent, name);
        }
    }
}
