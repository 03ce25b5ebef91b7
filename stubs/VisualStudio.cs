// Stands in for Visual Studio: hands the configurator the project the package is installed into.
#:project ../src
#:package NSubstitute@5.3.0
#:property PublishAot=false
using Melreza.WebStore.Runtime.Extensibility.Nuget.Powershell;
using NSubstitute;

var references = args.Select(name =>
{
    var reference = Substitute.For<VSLangProj.Reference>();
    reference.Name.Returns(name);
    reference.CopyLocal = true;
    return reference;
}).ToList();
var vsproj = Substitute.For<VSLangProj.VSProject>();
// References.Count gives 0 in this stub, unlike Visual Studio, which counts the project's
// references.
vsproj.References.GetEnumerator().Returns(_ => references.GetEnumerator());
var project = Substitute.For<EnvDTE.Project>();
project.Object.Returns(vsproj);
new MelrezaRuntimeExtensibilityConfigurator(project);
foreach (var reference in references)
{
    Console.WriteLine($"{reference.Name}: CopyLocal={reference.CopyLocal}");
}
