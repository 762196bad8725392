/*
 * Holds the title string that MessageBoxes puts in the caption bar of every dialog it shows.
 */
namespace EwidencjeNET.Classess
{
    public static class Consts
    {
        public const string ModuleTitle = "Ewidencje";
    }
}
