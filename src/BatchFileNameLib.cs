namespace KWAH44
{
    /// <summary>
    /// A batch job is kept in a folder named after it with a leading "_", which keeps it apart
    /// from the project folders beside it.
    /// </summary>
    class BatchFileNameLib
    {
        public static string addUnderScore(string name)
        {
            return "_" + name;
        }

        public static string removeUnderScore(string name)
        {
            return name.StartsWith("_") ? name.Substring(1) : name;
        }
    }
}
