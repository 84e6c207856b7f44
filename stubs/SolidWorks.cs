// A plain stand-in for SolidWorks, the CAD program that hands these objects to an add-in and
// raises its events. SolidWorks can't run here; this keeps what the example and tests call.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolidWorks.Interop.sldworks;
using Interop = SolidWorks.Interop.sldworks;

namespace SolidWorksStandIn
{
    public class SldWorks
    {
        private readonly List<PartDoc> documents = new();
        private int lastIdentifier;

        public event DSldWorksEvents_FileNewNotify2EventHandler FileNewNotify2;
        public event DSldWorksEvents_DocumentLoadNotify2EventHandler DocumentLoadNotify2;
        public event DSldWorksEvents_FileOpenPostNotifyEventHandler FileOpenPostNotify;
        public event DSldWorksEvents_ActiveDocChangeNotifyEventHandler ActiveDocChangeNotify;
        public event DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler ActiveModelDocChangeNotify;

        public PartDoc NewDocument(string templateName, int documentType)
        {
            var document = new PartDoc(this, documentType);
            documents.Add(document);
            FileNewNotify2?.Invoke(document, documentType, templateName);
            return Activate(document);
        }

        public PartDoc OpenDoc(string path, int documentType)
        {
            var document = new PartDoc(this, documentType);
            documents.Add(document);
            DocumentLoadNotify2?.Invoke(Path.GetFileName(path), path);
            FileOpenPostNotify?.Invoke(path);
            return Activate(document);
        }

        public CommandGroup CreateCommandGroup() => new CommandGroup(this);

        internal int NewIdentifier() => ++lastIdentifier;

        internal PartDoc After(PartDoc document) => documents.ElementAtOrDefault(documents.IndexOf(document) + 1);

        internal void Remove(PartDoc document) => documents.Remove(document);

        private PartDoc Activate(PartDoc document)
        {
            ActiveDocChangeNotify?.Invoke();
            ActiveModelDocChangeNotify?.Invoke();
            return document;
        }
    }

    public class PartDoc : IModelDoc2
    {
        private readonly SldWorks application;
        private readonly int documentType;
        private readonly ModelView view = new();

        public event DPartDocEvents_DestroyNotifyEventHandler DestroyNotify;
        public event DPartDocEvents_NewSelectionNotifyEventHandler NewSelectionNotify;

        internal PartDoc(SldWorks application, int documentType)
        {
            this.application = application;
            this.documentType = documentType;
            ActiveView = view;
        }

        public object ActiveView { get; set; }
        public bool SketchOpen { get; private set; }
        public double[] RectangleCorners { get; private set; }
        public Interop.FeatureManager FeatureManager { get; } = new FeatureManager();
        public Interop.SketchManager SketchManager { get; } = new SketchManager();

        int IModelDoc2.GetType() => documentType;

        public void InsertSketch2(bool UpdateEditRebuild) => SketchOpen = !SketchOpen;

        /// <summary>
        /// This stub only stores the six coordinates and ignores the last flag, whereas SolidWorks
        /// draws a rectangle in the open sketch.
        /// </summary>
        public void SketchRectangle(double Val1, double Val2, double Z1, double Val3, double Val4, double Z2, bool Val5) => RectangleCorners = new[] { Val1, Val2, Z1, Val3, Val4, Z2 };

        public void ViewRotateplusx() => ((ModelView)ActiveView).Rotate(0);

        public void ViewRotateplusy() => ((ModelView)ActiveView).Rotate(1);

        public void ViewRotateplusz() => ((ModelView)ActiveView).Rotate(2);

        public object GetFirstModelView() => view;

        public object GetNext() => application.After(this);

        public void Select() => NewSelectionNotify?.Invoke();

        public void Close()
        {
            application.Remove(this);
            DestroyNotify?.Invoke();
        }
    }

    public class ModelView
    {
        public event DModelViewEvents_RepaintNotifyEventHandler RepaintNotify;

        public double[] AnglesInDegrees { get; } = new double[3];

        // Turns by a fixed step, and repaints with the axis it turned about as the paint type.
        internal void Rotate(int axis)
        {
            AnglesInDegrees[axis] += 15;
            RepaintNotify?.Invoke(axis);
        }
    }

    public class FeatureManager : Interop.FeatureManager
    {
    }

    public class SketchManager : Interop.SketchManager
    {
    }

    public class CommandGroup : ICommandGroup
    {
        private readonly SldWorks application;
        private readonly List<int> commandIds = new();

        internal CommandGroup(SldWorks application)
        {
            this.application = application;
            ToolbarId = application.NewIdentifier();
        }

        public string LargeMainIcon { get; set; }
        public string SmallMainIcon { get; set; }
        public string LargeIconList { get; set; }
        public string SmallIconList { get; set; }
        public bool HasToolbar { get; set; }
        public bool HasMenu { get; set; }
        public int ToolbarId { get; }
        public int this[int CommandIndex] => commandIds[CommandIndex];

        /// <summary>
        /// This stub always returns true, whereas SolidWorks reports whether the group was actually
        /// activated.
        /// </summary>
        public bool Activate() => true;

        public int AddCommandItem2(string Name, int Position, string HintString, string ToolTip, int ImageListIndex, string CallbackFunction, string EnableMethod, int UserID, int MenuTBOption)
        {
            commandIds.Add(application.NewIdentifier());
            return commandIds.Count - 1;
        }
    }

    public class CommandTab : ICommandTab
    {
        public List<Interop.CommandTabBox> Boxes { get; } = new();
        public List<int> SeparatorCommandIds { get; } = new();

        public Interop.CommandTabBox AddCommandTabBox()
        {
            Boxes.Add(new CommandTabBox());
            return Boxes[^1];
        }

        public Interop.CommandTabBox AddSeparator(Interop.CommandTabBox CommandTabBoxIn, int CommandID)
        {
            var box = new CommandTabBox();
            Boxes.Insert(Boxes.IndexOf(CommandTabBoxIn) + 1, box);
            SeparatorCommandIds.Add(CommandID);
            return box;
        }
    }

    public class CommandTabBox : Interop.CommandTabBox
    {
    }
}
