/*
 * Exercises CDHCPServer.Deal with raw DHCP datagrams built by Request, and reads reply options
 * back with Options. The tests cover an offer followed by an ack for the same client, separate
 * addresses per hardware address, the router option, and a null reply for datagrams the server
 * must ignore.
 */
using JYDHCPService;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace JYNetConfig.Tests
{
    /// <summary>
    /// The DHCP server behind the DHCP服务 page, fed datagrams as its socket hands them over.
    /// </summary>
    public class DHCPTests
    {
        private static byte[] Request(byte type, byte last, params byte[] options)
        {
            // The fixed part is 240 bytes. It holds op 1 (request), hardware type 1, hardware
            // length 6, and transaction id 0x12345678 at offset 4. The client MAC
            // 02-00-00-00-00-last starts at 28, and the DHCP magic cookie sits at 236. After it
            // come option 53 with the message type, the extra options, and the end option 255.
            byte[] packet = new byte[240];
            packet[0] = 1;
            packet[1] = 1;
            packet[2] = 6;
            new byte[] { 0x12, 0x34, 0x56, 0x78 }.CopyTo(packet, 4);
            new byte[] { 0x02, 0, 0, 0, 0, last }.CopyTo(packet, 28);
            new byte[] { 99, 130, 83, 99 }.CopyTo(packet, 236);
            return packet.Concat(new byte[] { 53, 1, type }).Concat(options).Concat(new byte[] { 255 }).ToArray();
        }

        private static Dictionary<byte, byte[]> Options(byte[] reply)
        {
            Dictionary<byte, byte[]> options = new Dictionary<byte, byte[]>();
            // Walks the code-length-value options from offset 240 to the end option 255. Each step
            // skips the code byte, the length byte and the value; for example, 53,1,2 advances i
            // by 3.
            for (int i = 240; reply[i] != 255; i += reply[i + 1] + 2)
            {
                options[reply[i]] = reply.Skip(i + 2).Take(reply[i + 1]).ToArray();
            }
            return options;
        }

        [Fact]
        public void Discover_gets_an_offer_and_request_gets_the_same_address_acked()
        {
            CDHCPServer server = new CDHCPServer("192.168.1.1", "255.255.255.0", "");
            byte[] offer = server.Deal(Request(1, 0x01));
            Assert.Equal(2, offer[0]);
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, offer.Skip(4).Take(4));
            Assert.Equal(new byte[] { 192, 168, 1, 2 }, offer.Skip(16).Take(4));
            Assert.Equal(new byte[] { 0x02, 0, 0, 0, 0, 0x01 }, offer.Skip(28).Take(6));
            Dictionary<byte, byte[]> options = Options(offer);
            Assert.Equal(new byte[] { 2 }, options[53]);
            Assert.Equal(new byte[] { 192, 168, 1, 1 }, options[54]);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, options[1]);
            Assert.Equal(new byte[] { 192, 168, 1, 1 }, options[3]);
            // Only the size of the lease-time option is checked, not its value.
            Assert.Equal(4, options[51].Length);

            // The request names the offered address (option 50) and this server (option 54); the
            // ack confirms the same address.
            byte[] ack = server.Deal(Request(3, 0x01, 50, 4, 192, 168, 1, 2, 54, 4, 192, 168, 1, 1));
            Assert.Equal(new byte[] { 5 }, Options(ack)[53]);
            Assert.Equal(new byte[] { 192, 168, 1, 2 }, ack.Skip(16).Take(4));
            // Leases are keyed by the client MAC written as hyphen-separated hex.
            Assert.Equal("192.168.1.2", server.Leases["02-00-00-00-00-01"].ToString());
        }

        [Fact]
        public void Each_client_keeps_its_own_address_and_the_gateway_is_the_router()
        {
            CDHCPServer server = new CDHCPServer("10.0.0.3", "255.255.255.0", "10.0.0.1");
            Func<byte, string> offered = mac => string.Join(".", server.Deal(Request(1, mac)).Skip(16).Take(4));
            Assert.Equal("10.0.0.2", offered(0x01));
            Assert.Equal("10.0.0.4", offered(0x02));
            Assert.Equal("10.0.0.2", offered(0x01));
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, Options(server.Deal(Request(1, 0x02)))[3]);
        }

        [Fact]
        public void Other_datagrams_get_no_reply()
        {
            CDHCPServer server = new CDHCPServer("192.168.1.1", "255.255.255.0", "");
            byte[] reply = Request(1, 0x01);
            // Op 2 marks a reply, so the server must not answer it.
            reply[0] = 2;
            Assert.Null(server.Deal(reply));
            Assert.Null(server.Deal(Request(7, 0x01)));
            Assert.Null(server.Deal(new byte[100]));
            Assert.Null(server.Deal(Request(3, 0x01, 54, 4, 192, 168, 1, 9)));
            // None of the ignored datagrams creates a lease.
            Assert.Empty(server.Leases);
        }
    }
}
