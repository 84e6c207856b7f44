using System;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorksStandIn;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        private readonly SldWorks application = new();
        /// <summary>
        /// Handlers append here in firing order, and the assertions compare the whole sequence, so
        /// both extra and reordered events fail a test.
        /// </summary>
        private readonly List<string> received = new();

        [Fact]
        public void CommandGroupGivesEachItemItsOwnCommandId()
        {
            ICommandGroup group = application.CreateCommandGroup();
            var first = group.AddCommandItem2("First", -1, "", "", 0, "OnFirst", "", 1, 3);
            var second = group.AddCommandItem2("Second", -1, "", "", 1, "OnSecond", "", 2, 3);

            Assert.True(group.Activate());
            // AddCommandItem2 returns positions within the group, not command ids.
            Assert.Equal((0, 1), (first, second));
            // The toolbar took identifier 1 and the two items took 2 and 3, so the set holds three
            // distinct values.
            Assert.Equal(3, new HashSet<int> { group.ToolbarId, group[first], group[second] }.Count);
        }

        [Fact]
        public void SeparatorBoxFollowsTheBoxItSplits()
        {
            var tab = new CommandTab();
            ICommandTab commandTab = tab;
            var first = commandTab.AddCommandTabBox();
            var last = commandTab.AddCommandTabBox();
            // The separator is inserted directly after first, which pushes last to the end of the
            // list.
            var separator = commandTab.AddSeparator(first, 7);

            Assert.Equal(new[] { first, separator, last }, tab.Boxes);
            Assert.Equal(new[] { 7 }, tab.SeparatorCommandIds);
        }

        [Fact]
        public void PartSketchesARectangleAndReachesItsManagers()
        {
            var part = application.NewDocument("Part.prtdot", 1);
            IModelDoc2 model = part;
            model.InsertSketch2(true);
            // A single toggle leaves the sketch open, and a second InsertSketch2 would close it
            // again.
            Assert.True(part.SketchOpen);
            model.SketchRectangle(0, 0, 0, 0.1, 0.05, 0, false);

            // The corners are kept in argument order: x, y and z of one corner, then x, y and z of
            // the other.
            Assert.Equal(new[] { 0, 0, 0, 0.1, 0.05, 0 }, part.RectangleCorners);
            Assert.NotNull(model.FeatureManager);
            Assert.NotNull(model.SketchManager);
        }

        [Fact]
        public void ViewRotatesAboutEachAxisAndDocumentsFollowInOrder()
        {
            IModelDoc2 model = application.NewDocument("Part.prtdot", 1);
            IModelDoc2 opened = application.OpenDoc("/parts/Assembly.sldasm", 2);
            var view = (ModelView)model.ActiveView;
            model.ViewRotateplusx();
            model.ViewRotateplusz();
            model.ViewRotateplusz();

            Assert.Same(view, model.GetFirstModelView());
            // x turned once (15), y never (0), z twice (30).
            Assert.Equal(new[] { 15.0, 0, 30 }, view.AnglesInDegrees);
            Assert.Same(opened, model.GetNext());
            // opened is the last document, so the lookup one past it gives null.
            Assert.Null(opened.GetNext());
            Assert.Equal((1, 2), (model.GetType(), opened.GetType()));
        }

        [Fact]
        public void ApplicationEventsReportNewAndOpenedDocuments()
        {
            application.FileNewNotify2 += (newDocument, documentType, templateName) => Record($"new {newDocument.GetType().Name} {documentType} {templateName}");
            application.DocumentLoadNotify2 += (title, path) => Record($"load {title} {path}");
            application.FileOpenPostNotify += fileName => Record($"open {fileName}");
            application.ActiveDocChangeNotify += () => Record("active");
            application.ActiveModelDocChangeNotify += () => Record("active model");
            application.NewDocument("Part.prtdot", 1);
            application.OpenDoc("/parts/Bracket.sldprt", 1);

            // A new document raises its creation event before the two activation events. An open
            // raises load, with the title taken from the path's file name, then open-post, then
            // the same two activation events.
            Assert.Equal(new[] { "new PartDoc 1 Part.prtdot", "active", "active model", "load Bracket.sldprt /parts/Bracket.sldprt", "open /parts/Bracket.sldprt", "active", "active model" }, received);
        }

        [Fact]
        public void PartAndViewEventsReportSelectionRepaintAndDestruction()
        {
            var part = application.NewDocument("Part.prtdot", 1);
            IModelDoc2 model = part;
            part.NewSelectionNotify += () => Record("selection");
            part.DestroyNotify += () => Record("destroy");
            ((ModelView)model.ActiveView).RepaintNotify += paintType => Record($"repaint {paintType}");
            part.Select();
            model.ViewRotateplusy();
            part.Close();

            // Rotating about y repaints with paint type 1, and Close raises destroy only after
            // removing the part.
            Assert.Equal(new[] { "selection", "repaint 1", "destroy" }, received);
        }

        [Fact]
        public void StateCodesNameTheSuppressionStates()
        {
            var names = new[] { "swComponentSuppressed", "swComponentLightweight", "swComponentFullyResolved", "swComponentResolved", "swComponentFullyLightweight" };
            // Enum.GetNames orders names by underlying value, so this array fixes the numeric
            // order of the states.
            Assert.Equal(names, Enum.GetNames<swComponentSuppressionState_e>());
        }

        /// <summary>
        /// Returns 0 so the handler lambdas can yield its result directly.
        /// </summary>
        private int Record(string message)
        {
            received.Add(message);
            return 0;
        }
    }
}
