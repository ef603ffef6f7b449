using System;
using System.IO;
using NetTopologySuite.IO;

// Reads a file of big-endian doubles, printing each value and then the progress.
var stream = File.OpenRead(args[0]);
var reader = new BiEndianBinaryReader(stream) { Endianess = ByteOrder.BigEndian };
ProgressEventHandler report = (sender, e) => Console.WriteLine($"{e.Count}/{e.TotalCount} ({e.Progress:0}%)");
int total = (int)(stream.Length / 8);
for (int i = 1; i <= total; i++)
{
    Console.WriteLine(reader.ReadDouble());
    report(reader, new ProgressEventArgs(100f * i / total, i, total));
}
