/*
 * Declares IndonetworkUserImages, a public class with no members or behaviour.
 */
namespace Obsalin
{
    public class IndonetworkUserImages
    {
    }
}
