/*
 * Checks the XBee API frame builder and the checksum test against exact bytes. Each frame is 0x7E,
 * a two-byte length, the type, the frame id, the two command letters, any parameters and one
 * checksum byte.
 */
using System;
using FenreNo;
using Xunit;

public class XBeeFrameTests
{
    [Fact]
    public void AtFramesCarryTypeIdCommandAndChecksum()
    {
        byte[] frame = new byte[0];
        XBEEConnector.xbee_build_AT_frame(ref frame, false, 1, "VR", new byte[0]);
        // The length 4 counts type, id and the two letters; the checksum is 0xFF minus
        // (0x08+0x01+0x56+0x52) mod 256, which is 0xFF minus 0xB1, giving 0x4E.
        Assert.Equal(new byte[] { 0x7E, 0x00, 0x04, 0x08, 0x01, 0x56, 0x52, 0x4E }, frame);
        // The true flag turns the type byte from 0x08 into 0x09, and the eight parameter bytes
        // raise the length to 0x0C.
        XBEEConnector.xbee_build_AT_frame(ref frame, true, 4, "ID", new byte[] { 0, 0, 0, 0, 0, 0x1A, 0x2B, 0x3C });
        Assert.Equal(new byte[] { 0x7E, 0x00, 0x0C, 0x09, 0x04, 0x49, 0x44, 0, 0, 0, 0, 0, 0x1A, 0x2B, 0x3C, 0xE4 }, frame);
    }

    [Fact]
    public void ChecksumAcceptsWholeFramesOnly()
    {
        byte[] frame = new byte[0];
        XBEEConnector.xbee_build_AT_frame(ref frame, false, 7, "ND", new byte[0]);
        var buffer = new byte[1024];
        frame.CopyTo(buffer, 0);
        Assert.True(XBEEConnector.xbee3_check_checksum(buffer));
        buffer[5] ^= 1;
        Assert.False(XBEEConnector.xbee3_check_checksum(buffer));
        // Only part of the frame received yet: the checksum byte is still missing.
        var partial = new byte[1024];
        Array.Copy(frame, partial, frame.Length - 1);
        // The checksum slot holds zero, which does not match this frame's sum.
        Assert.False(XBEEConnector.xbee3_check_checksum(partial));
        // A length past the buffer is refused, not thrown on.
        Assert.False(XBEEConnector.xbee3_check_checksum(new byte[] { 0x7E, 0xFF, 0xFF, 0x88, 0x01 }));
    }
}
