// Stand-in for Serenity's ComponentModel namespace, which is not served here: imported, nothing of it used.
namespace Serenity.ComponentModel { }
