/*
 * Shows the event provider working against the host: two handlers are connected, events are raised
 * once for each file name, and each sink's answers are printed. After one handler is removed, the
 * event is raised again to show that only the remaining sink still answers. The rest of the demo
 * drives a view through its active, inactive and deleted states and reads a fault's three error
 * codes by index.
 */
using System;
using SldWorks;
using SldWorks.Stubs;

var host = new HostApplication();
var events = new DSldWorksEvents_EventProvider(host);
DSldWorksEvents_FileOpenNotify2EventHandler onOpen = file =>
{
    Console.WriteLine($"FileOpenNotify2: {file}");
    return 1;
};
// Each += connects its own sink to the host, so this handler and the one below get separate
// cookies.
events.FileOpenNotify2 += onOpen;
events.FileNewNotify2 += (doc, type, template) =>
{
    Console.WriteLine($"FileNewNotify2: {doc}, type {type}, template {template}");
    return 2;
};
foreach (var file in new[] { "bracket.part", "housing.part" })
{
    // Raise calls every connected sink, so each line prints one answer per sink, in connection
    // order.
    Console.WriteLine($"host got {string.Join(", ", host.Raise(sink => sink.FileOpenNotify2(file)))}");
    Console.WriteLine($"host got {string.Join(", ", host.Raise(sink => sink.FileNewNotify2(file, 1, "part.template")))}");
}
// Removal matches by delegate equality, which is why the handler is kept in a variable. A new
// lambda with the same body would not match, and nothing would be removed.
events.FileOpenNotify2 -= onOpen;
Console.WriteLine($"after removing the FileOpenNotify2 handler, host got {string.Join(", ", host.Raise(sink => sink.FileOpenNotify2("bracket.part")))}");

var view = new FeatMgrView("tree control", 4242);
Console.WriteLine($"GetFeatMgrViewWnd: {view.GetFeatMgrViewWnd()}");
Console.WriteLine($"GetControl: {view.GetControl()}");
Console.WriteLine($"IGetControl: {view.IGetControl()}");
Console.WriteLine($"ActivateView: {view.ActivateView()}, view {view.State}");
Console.WriteLine($"DeActivateView: {view.DeActivateView()}, view {view.State}");
Console.WriteLine($"DeleteView: {view.DeleteView()}, view {view.State}");

IFaultEntity fault = new FaultEntity(3, 17, 42);
// The fault holds exactly three codes, so indexes 0 to 2 are the only valid ones.
for (int i = 0; i < 3; i++)
{
    Console.WriteLine($"errorCode[{i}]: {fault.get_errorCode(i)}");
}
