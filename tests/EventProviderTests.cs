/*
 * Two xUnit facts check the provider against the host. The first shows that answers come back in
 * connection order and that arguments reach the handler. The second shows that removing a handler
 * disconnects only its own sink.
 */
using SldWorks;
using SldWorks.Stubs;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void HandlersReceiveTheHostsEventsAndAnswerIt()
    {
        var host = new HostApplication();
        var events = new DSldWorksEvents_EventProvider(host);
        string prompted = null;
        events.OnIdleNotify += () => 5;
        events.PromptForFilenameNotify += (a, b, c, d) => { prompted = $"{a} {b} {c} {d}"; return 7; };

        // The OnIdle sink was connected first and answers 5. The prompt sink has no OnIdle
        // handler, and the test expects it to answer 0.
        Assert.Equal(new[] { 5, 0 }, host.Raise(sink => sink.OnIdleNotify()));
        Assert.Equal(new[] { 0, 7 }, host.Raise(sink => sink.PromptForFilenameNotify(1, "part", 2, 3)));
        Assert.Equal("1 part 2 3", prompted);
    }

    [Fact]
    public void RemovingAHandlerDisconnectsOnlyItsOwnSink()
    {
        var host = new HostApplication();
        var events = new DSldWorksEvents_EventProvider(host);
        DSldWorksEvents_FileOpenNotify2EventHandler first = a => 1, second = a => 2;
        events.FileOpenNotify2 += first;
        events.FileOpenNotify2 += second;

        // Removing second first shows that removal is chosen by delegate, not by position. Once
        // first is removed as well, no sinks remain, and Raise returns an empty array.
        events.FileOpenNotify2 -= second;
        Assert.Equal(new[] { 1 }, host.Raise(sink => sink.FileOpenNotify2("a.part")));
        events.FileOpenNotify2 -= first;
        Assert.Empty(host.Raise(sink => sink.FileOpenNotify2("a.part")));
    }
}
