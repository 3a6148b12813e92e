using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using Xunit;
using ZalsaNia.Kernel.Automating;
using ZalsaNia.Kernel.Automating.Exceptions;

/// <summary>
/// A caller's handler of the documents events, as HandleDocumentsEvents hosts it.
/// </summary>
public class DocumentsEventsHandler : IDocumentsEvents
{
    /// <summary>
    /// The test hands the library only the handler's type, so these static entries are the only
    /// state the handler's callbacks and the test share. Each touch of the list is under a lock on
    /// the list itself, because the callbacks and the test thread both use it.
    /// </summary>
    public static readonly List<string> Events = new List<string>();

    /// <summary>
    /// Entries hold the PdmDocumentId, so the test can compare them with the id it opened.
    /// </summary>
    public void OnDocumentEditingStarted(DocumentId inDocumentId)
    {
        lock (Events) Events.Add("started " + inDocumentId.PdmDocumentId);
    }

    public void OnDocumentEditingEnded(DocumentId inDocumentId)
    {
        lock (Events) Events.Add("ended " + inDocumentId.PdmDocumentId);
    }
}

public class LibraryTests
{
    [Fact]
    public void OpeningAndClosingADocumentRaisesTheDocumentsEvents()
    {
        using (var standIn = new StandIn())
        {
            ZalsaNiaHost.Connect("EventsClient");
            ZalsaNiaHost.HandleDocumentsEvents(typeof(DocumentsEventsHandler));
            var project = ZalsaNiaHost.Pdm.GetProjects(true, false).First();
            // CreateDocument gives a PDM object id in the first working project, with the
            // ".TopPrt" extension and no default template. GetDocument turns it into the
            // DocumentId that the documents calls take.
            var document = ZalsaNiaHost.Documents.GetDocument(ZalsaNiaHost.Pdm.CreateDocument(project, ".TopPrt", false));
            // Open takes the id by ref, and the expected events are built from the id as it stands
            // after this call.
            ZalsaNiaHost.Documents.Open(ref document);
            ZalsaNiaHost.Documents.Close(document, false, false);
            // The events arrive on their own, so the test polls: at most 200 waits of 100 ms, 20 s
            // in all, until two entries exist. The unlocked Count only ends the loop early. The
            // check below reads the list under the lock and needs "started" before "ended", as
            // Open came before Close.
            for (int i = 0; i < 200 && DocumentsEventsHandler.Events.Count < 2; i++)
                Thread.Sleep(100);
            lock (DocumentsEventsHandler.Events)
                Assert.Equal(new[] { "started " + document.PdmDocumentId, "ended " + document.PdmDocumentId }, DocumentsEventsHandler.Events);
        }
    }

    [Fact]
    public void AnErrorInTheHostReachesTheCallerAsAFaultNamingIt()
    {
        using (var standIn = new StandIn())
        {
            // Mono's client reads the detail of a fault that the contract does not declare as an
            // ExceptionDetail, so this channel, at the address HostChannel uses, declares the
            // WCFFault that the host sends.
            var factory = new ChannelFactory<IDocuments>(new NetTcpBinding(), "net.tcp://localhost:" + standIn.Port + "/ZalsaNia/Tcp." + typeof(IDocuments));
            factory.Endpoint.Contract.Operations.Find("GetDocument").Faults.Add(new FaultDescription("failAction") { DetailType = typeof(WCFFault) });
            var e = Assert.ThrowsAny<FaultException>(() => factory.CreateChannel().GetDocument(new PdmObjectId("X404")));
            Assert.Equal("Unknown PDM object 'X404'.", e.Message);
            var fault = e.CreateMessageFault().GetDetail<WCFFault>();
            Assert.Equal("KeyNotFoundException", fault.Message);
            Assert.Equal("KeyNotFoundException", fault.InnerExceptionClassName);
            // Abort tears the factory and its channel down at once, with no closing exchange with
            // the host.
            factory.Abort();
        }
        Message message = null;
        new WCFException("Refused", null).TranslateToFault(MessageVersion.Soap12WSAddressing10, ref message);
        Assert.Equal("Refused", MessageFault.CreateFault(message, int.MaxValue).Reason.ToString());
    }

    [Fact]
    public void PointVectorAndDirectionAlgebra()
    {
        // Norm is √(1+4+4) = 3. v * v is the dot product, 9. ^ is the cross product, so X ^ Y =
        // (0, 0, 1).
        var v = new Vector3D(1, 2, 2);
        Assert.Equal(3, v.Norm, 12);
        Assert.Equal(9, v * v, 12);
        var cross = Vector3D.VX ^ Vector3D.VY;
        Assert.Equal(new[] { 0.0, 0.0, 1.0 }, new[] { cross.X, cross.Y, cross.Z });
        // The cast normalises: (1, 2, 2) / 3 gives (1/3, 2/3, 2/3).
        var d = (Direction3D)v;
        Assert.Equal(new[] { 1 / 3.0, 2 / 3.0, 2 / 3.0 }, new[] { d.X, d.Y, d.Z }, new Tolerance());
        Assert.Equal(0, Direction3D.DX * Direction3D.DY);
        // With false, opposite senses still count as parallel. With true, DX and -DX are not
        // parallel, so the flag also asks for the same sense.
        Assert.True(Direction3D.DX.IsParallelTo(-Direction3D.DX, false));
        Assert.False(Direction3D.DX.IsParallelTo(-Direction3D.DX, true));
        Assert.False(Direction3D.DX.IsParallelTo(Direction3D.DY, false));
        // p | q is the vector from p to q: (1,1,1) | (2,3,4) = (1,2,3), and adding it to (1,1,1)
        // gives (2,3,4).
        Assert.True((new Point3D(1, 1, 1) + (new Point3D(1, 1, 1) | new Point3D(2, 3, 4))).CoincidesWith(new Point3D(2, 3, 4)));
    }

    [Fact]
    public void FrameAndPlaneConversions()
    {
        // Origin (1,2,3) with axes DY, DZ, DX: the relative point (1,0,0) is origin + 1·DY =
        // (1,3,3). Absolute DX is the frame's third axis, so relative it is DZ.
        var frame = new Frame3D(new Point3D(1, 2, 3), Direction3D.DY, Direction3D.DZ, Direction3D.DX);
        var point = new Point3D(4, -5, 6);
        Assert.True(frame.ToAbsolute(new Point3D(1, 0, 0)).CoincidesWith(new Point3D(1, 3, 3)));
        Assert.True(frame.ToRelative(new Point3D(1, 3, 3)).CoincidesWith(new Point3D(1, 0, 0)));
        Assert.True(frame.ToAbsolute(frame.ToRelative(point)).CoincidesWith(point));
        Assert.True(frame.ToRelative(Direction3D.DX).IsParallelTo(Direction3D.DZ, true));
        Assert.True(Plane3D.OXY.Normal.IsParallelTo(Direction3D.DZ, true));
        // OYX swaps the in-plane axes, so its normal is Y × X = -Z. OXZ maps (2,3) to x = 2, z =
        // 3.
        Assert.True(Plane3D.OYX.Normal.IsParallelTo(-Direction3D.DZ, true));
        Assert.True(Plane3D.OXZ.ToAbsolute(new Point2D(2, 3)).CoincidesWith(new Point3D(2, 0, 3)));
    }

    [Fact]
    public void TransformsSetRotationsAndTranslations()
    {
        var t3 = Transform3D.Identity;
        // A quarter turn about the Z line through (1,0,0): R = [[0,-1,0],[1,0,0],[0,0,1]] and T =
        // p − R·p = (1,0,0) − (0,1,0) = (1,−1,0).
        t3.SetRotation(new Axis3D(new Point3D(1, 0, 0), Direction3D.DZ), Math.PI / 2);
        Assert.Equal(new[] { 0, -1, 0, 1, 1, 0, 0, -1, 0, 0, 1, 0.0 },
            new[] { t3.R00, t3.R01, t3.R02, t3.Tx, t3.R10, t3.R11, t3.R12, t3.Ty, t3.R20, t3.R21, t3.R22, t3.Tz }, new Tolerance());
        // The expected matrix is the identity with T = (1,2,3), so SetTranslation replaces the
        // rotation rather than adding to it. The same holds for Transform2D below.
        t3.SetTranslation(new Vector3D(1, 2, 3));
        Assert.Equal(new[] { 1, 0, 0, 1, 0, 1, 0, 2, 0, 0, 1, 3.0 },
            new[] { t3.R00, t3.R01, t3.R02, t3.Tx, t3.R10, t3.R11, t3.R12, t3.Ty, t3.R20, t3.R21, t3.R22, t3.Tz }, new Tolerance());

        var t2 = Transform2D.Identity;
        // The 2D rotation takes its centre as a Point3D. About (1,0) by π/2 it gives R =
        // [[0,-1],[1,0]] and T = (1,−1).
        t2.SetRotation(new Point3D(1, 0, 0), Math.PI / 2);
        Assert.Equal(new[] { 0, -1, 1, 1, 0, -1.0 }, new[] { t2.R00, t2.R01, t2.Tx, t2.R10, t2.R11, t2.Ty }, new Tolerance());
        t2.SetTranslation(new Vector2D(4, 5));
        Assert.Equal(new[] { 1, 0, 4, 0, 1, 5.0 }, new[] { t2.R00, t2.R01, t2.Tx, t2.R10, t2.R11, t2.Ty }, new Tolerance());
    }

    /// <summary>
    /// WriteObject leaves the stream at its end, so Position is reset to 0 before reading back. The
    /// serializer is built for the declared type T, such as List&lt;SmartObject&gt;. The IsType
    /// checks in the next fact therefore pass only if each derived type is one the serializer
    /// knows.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        var serializer = new DataContractSerializer(typeof(T));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, value);
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }

    [Fact]
    public void ListsOfSmartObjectsAndPropertiesRoundTrip()
    {
        var element = new ElementId(new DocumentId("D1"), 5);
        // The constructor chosen sets Type: an element alone gives Element, an element with an
        // ItemLabel gives Item, and a text such as "Count/2" gives Formula.
        var smart = RoundTrip(new List<SmartObject> { new SmartColor(element), new SmartColor(element, ItemLabel.Frame2DOrigin), new SmartInteger("Count/2") });
        var color = Assert.IsType<SmartColor>(smart[0]);
        Assert.Equal(SmartColorType.Element, color.Type);
        Assert.Equal(5, color.ElementId.Id);
        Assert.Equal(SmartColorType.Item, Assert.IsType<SmartColor>(smart[1]).Type);
        Assert.Equal(SmartIntegerType.Formula, Assert.IsType<SmartInteger>(smart[2]).Type);

        var properties = RoundTrip(new List<Property> { new CodeProperty("A-12") });
        Assert.Equal("A-12", Assert.IsType<CodeProperty>(properties.Single()).Value);
    }

    /// <summary>
    /// Doubles count as equal within an absolute 1e-12. GetHashCode returns 0 for every value, so
    /// values within the tolerance never land in different hash buckets.
    /// </summary>
    class Tolerance : IEqualityComparer<double>
    {
        public bool Equals(double x, double y) => Math.Abs(x - y) < 1e-12;
        public int GetHashCode(double obj) => 0;
    }
}
