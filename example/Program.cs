using System;
using MonetEngine;

// Starts the engine, opens the document named by the first argument, prints its title, type and
// face count, saves it under the second argument and closes it.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: example <document> <copy>");
    return 2;
}

MonetEngine.MonetEngine.Initialize(false, "Software", "MonetEngine", "Example", false, false);
MonetDocument document = MonetDocument.OpenDocument(args[0]);
if (document == null)
{
    Console.Error.WriteLine("Cannot open " + args[0]);
    return 1;
}

Console.WriteLine("Title: " + document.Title);
Console.WriteLine("Type: " + document.DocType);
Console.WriteLine("Faces: " + document.FaceCount);
bool saved = document.SaveAs(args[1]);
Console.WriteLine(saved ? "Saved as " + args[1] : "Could not save " + args[1]);
document.Close();
return saved ? 0 : 1;
