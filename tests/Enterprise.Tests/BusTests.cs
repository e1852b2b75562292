/*
 * Checks TransferStation routing on private stations. Connect registers a terminal whose handler
 * records "identity:type code" into a shared BlockingCollection, and Next takes one entry or
 * returns null after two seconds. Each fact checks the single expected entry, then sleeps 200 ms
 * and asserts the collection is empty, showing that messages to unknown targets and to terminals
 * without a subscription were dropped.
 */
using System.Collections.Concurrent;
using System.Threading;
using LorvaRex;
using Xunit;

namespace Enterprise.Tests
{
    public class BusTests
    {
        private static Terminal Connect(TransferStation station, string identity, BlockingCollection<string> received)
        {
            Terminal terminal = new Terminal();
            terminal.Identity = identity;
            terminal.ServiceSite = station;
            // Prefixing the receiver's identity lets one collection show which terminal got each
            // message.
            terminal.MessageReceived += (sender, e) => received.Add(identity + ":" + e.Message.TypeCode);
            return terminal;
        }

        private static string Next(BlockingCollection<string> received)
        {
            string item;
            return received.TryTake(out item, 2000) ? item : null;
        }

        [Fact]
        public void NotifyReachesOnlyItsTargetAndUnknownTargetIsDropped()
        {
            TransferStation station = new TransferStation();
            BlockingCollection<string> received = new BlockingCollection<string>();
            Terminal a = Connect(station, "A", received);
            Connect(station, "B", received);

            a.Notify("nobody", new MessageDocument("lost"));
            a.Notify("B", new MessageDocument("hello"));

            Assert.Equal("B:hello", Next(received));
            Thread.Sleep(200);
            Assert.Equal(0, received.Count);
            Assert.Equal("A", a.Identity);
        }

        [Fact]
        public void BroadcastReachesOnlySubscribers()
        {
            TransferStation station = new TransferStation();
            BlockingCollection<string> received = new BlockingCollection<string>();
            Terminal sender = Connect(station, "S", received);
            Terminal sub = Connect(station, "Sub", received);
            Connect(station, "Other", received);
            // Only Sub subscribes to "5|6". The sender S gets nothing back from its own broadcast.
            sub.Subscibe("5|6");

            sender.Broadcast(new MessageDocument("5|6"));

            Assert.Equal("Sub:5|6", Next(received));
            Thread.Sleep(200);
            Assert.Equal(0, received.Count);
        }
    }
}
