using System.Runtime.CompilerServices;

// The tests build ProjectString and drive the internal forms (ContentCompileManager, Content_Manager_Form).
[assembly: InternalsVisibleTo("TactileCoreEditor.Tests")]
