using System;

Settings.Values["host"] = "localhost";
Settings.Values["port"] = "80";
Settings.Values["ratio"] = "0.25";
Settings.Values["verbose"] = "True";
// "Port" matches the existing "port" entry, so this replaces 80 and prints True, and the port line
// then shows 8080.
Console.WriteLine("set port: " + Settings.TrySetValue("Port", "8080"));
Console.WriteLine("host: " + Settings.GetString("host"));
Console.WriteLine("port: " + Settings.GetInt("port"));
Console.WriteLine("ratio: " + Settings.GetDouble("ratio"));
Console.WriteLine("verbose: " + Settings.GetBool("verbose"));

DataBlock labelled = new DataBlock(new byte[] { 1, 2, 3 }, "header");
DataBlock plain = new DataBlock(new byte[] { 4, 5 });
Console.WriteLine("labelled: " + labelled.Data.Length + " bytes, label '" + labelled.Label + "'");
Console.WriteLine("plain: " + plain.Data.Length + " bytes, label '" + plain.Label + "'");
