// Stand-in for the program's hidden-string decoder: hands its text back as given.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key) => text;
    }
}
