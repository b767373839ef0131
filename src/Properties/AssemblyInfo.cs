namespace TheFloater.Properties
{
    internal class AssemblyInfo
    {
    }
}
