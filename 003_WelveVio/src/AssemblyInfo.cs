using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Algemene informatie over een assembly wordt beheerd door
// de volgende set kenmerken. Wijzig deze kenmerkwaarden om de informatie te wijzigen.
[assembly: AssemblyTitle("WelveVio")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("WelveVio")]
[assembly: AssemblyCopyright("Copyright ©  2017")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Door de instelling van ComVisible op false worden de typen in deze assembly onzichtbaar
// voor COM-onderdelen. Als u toegang tot een type in deze assembly
// vanuit COM moet verkrijgen, stelt u het kenmerk ComVisible voor dat type in op True.
[assembly: ComVisible(false)]

// De volgende GUID is voor de ID van de typelib als dit project wordt weergegeven in COM.
[assembly: Guid("f1e7692b-7aff-4b64-9154-751928a129fe")]

[assembly: NeutralResourcesLanguage("nl")]
