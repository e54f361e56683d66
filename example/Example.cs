/*
 * Loads and prints the project named by the first argument, then reads that path as a resource
 * file.
 */
#:project ../src/YYPSerialiser.csproj
using YYPSerialiser;

var (project, updateStats) = EntryPoints.LoadProject(args[0], 2);
updateStats!();
Console.WriteLine(project);
Console.WriteLine(EntryPoints.LoadResourceFile(args[0]));
