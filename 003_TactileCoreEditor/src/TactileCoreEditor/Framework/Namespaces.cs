// Namespaces that the editors' using lines name and that hold nothing yet.
namespace TactileCoreEditor.Events { }
namespace TactileCoreEditor.Renaming { }
