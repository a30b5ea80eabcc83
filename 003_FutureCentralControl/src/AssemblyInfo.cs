using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly werden über die folgenden 
// Attribute gesteuert. Ändern Sie diese Attributwerte, um Informationen zu 
// einer Assembly zu modifizieren.

[assembly: AssemblyTitle("EXSoftware Central Control")]
[assembly: AssemblyDescription(@"A Utility for Configuring of Decoders 
    Software Update
    and Central")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ObveZa")]
[assembly: AssemblyProduct("EXSoftware")]
[assembly: AssemblyCopyright("Copyright © ObveZa 2019")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Durch Festlegen von ComVisible auf False werden die Typen in dieser Assembly 
// für die COM-Komponenten unsichtbar.  Wenn Sie auf einen Typ in dieser Assembly von 
// COM zugreifen müssen, sollten Sie das ComVisible-Attribut für diesen Typ auf "True" festlegen.
[assembly: ComVisible(false)]

// Die folgende GUID bestimmt die ID der Typbibliothek, wenn dieses Projekt für COM verfügbar gemacht wird
[assembly: Guid("736b3998-90e1-460c-b12b-1a9bf251c59b")]

//
// Versionsinformationen für eine Assembly bestehen aus den folgenden vier Werten:
//
//      Hauptversion
//      Nebenversion 
//      Buildnummer
//      Revision
//

[assembly: AssemblyVersion("1.12.0.0")]
[assembly: SatelliteContractVersion("1.12.0.0")]

[assembly: NeutralResourcesLanguage("en")]


[assembly: CLSCompliant(false)]
