/*
 * Exercises the SolidWorks objects end to end, printing each event as it fires. The handlers are
 * attached before the create and open calls, so those calls report through them. The code then
 * builds a command group and a tab, sketches on a part and rotates its view, opens a second
 * document and walks the document chain, and finally selects and closes the part.
 */
using System;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorksStandIn;

var application = new SldWorks();
application.FileNewNotify2 += (newDocument, documentType, templateName) => Print($"file new: {newDocument.GetType().Name}, type {documentType}, {templateName}");
application.DocumentLoadNotify2 += (title, path) => Print($"document load: {title} from {path}");
application.FileOpenPostNotify += fileName => Print($"file open: {fileName}");
application.ActiveDocChangeNotify += () => Print("active document changed");
application.ActiveModelDocChangeNotify += () => Print("active model document changed");

ICommandGroup group = application.CreateCommandGroup();
group.LargeMainIcon = group.LargeIconList = "large.png";
group.SmallMainIcon = group.SmallIconList = "small.png";
group.HasMenu = group.HasToolbar = true;
var first = group.AddCommandItem2("Sketch", -1, "", "Sketch", 0, "OnSketch", "", 1, 3);
var second = group.AddCommandItem2("Rotate", -1, "", "Rotate", 1, "OnRotate", "", 2, 3);
// The group took identifier 1 when it was created, and its items took 2 and 3 from the same
// counter. This line therefore prints toolbar 1 and commands 2 and 3.
Print($"group activated: {group.Activate()}, toolbar {group.ToolbarId}, commands {group[first]}, {group[second]}");

var tab = new CommandTab();
((ICommandTab)tab).AddSeparator(((ICommandTab)tab).AddCommandTabBox(), group[second]);
Print($"tab boxes: {tab.Boxes.Count}, separator before {tab.SeparatorCommandIds[0]}");

var part = application.NewDocument("Part.prtdot", 1);
IModelDoc2 model = part;
part.NewSelectionNotify += () => Print("new selection");
part.DestroyNotify += () => Print("part destroyed");
var view = (ModelView)model.ActiveView;
view.RepaintNotify += paintType => Print($"view repainted, paint type {paintType}");

// InsertSketch2 toggles sketch mode, so this call opens the sketch and the one after the rectangle
// closes it.
model.InsertSketch2(true);
model.SketchRectangle(0, 0, 0, 0.1, 0.05, 0, false);
model.InsertSketch2(true);
Print($"rectangle: {string.Join(", ", part.RectangleCorners)}; {model.FeatureManager}, {model.SketchManager}");

model.ViewRotateplusx();
model.ViewRotateplusy();
model.ViewRotateplusz();
// Each rotation adds 15 degrees to its own axis, giving 15, 15, 15, and repaints with paint types
// 0, 1 and 2 in turn.
Print($"view angles: {string.Join(", ", view.AnglesInDegrees)}");

IModelDoc2 opened = application.OpenDoc("/designs/Bracket.sldprt", 1);
Print($"first view is active: {model.GetFirstModelView() == view}; next document is the opened one: {model.GetNext() == opened}, then {opened.GetNext() ?? "none"}");
// Called through IModelDoc2, this is the document type, 1, not the runtime type.
Print($"part type: {model.GetType()}");
foreach (swComponentSuppressionState_e state in Enum.GetValues<swComponentSuppressionState_e>())
{
    Print($"suppression state {(int)state}: {state}");
}

part.Select();
part.Close();

static int Print(string message)
{
    Console.WriteLine(message);
    return 0;
}
