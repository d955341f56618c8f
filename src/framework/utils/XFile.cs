/*
 * Reads and writes text files, and protobuf-serialized objects with zlib compression around the
 * payload. Saving serializes into memory, compresses the result and overwrites the file. Loading
 * tries to decompress first and falls back to reading the raw bytes as protobuf.
 */
using System;
using System.IO;
using System.Collections.Generic;

using ComponentAce.Compression.Libs.zlib;
using ProtoBuf;
using WebSocketSharp;

namespace framework.utils
{
	public static class XFile {

		/// <summary>
		/// Returns null when the file cannot be opened, for example when the path is missing. When
		/// name is given, it is joined onto path.
		/// </summary>
		public static string LoadFile(string path,string name=null){
			StreamReader sr;
			try {
				if(name==null){
					sr=File.OpenText(path);
				}else{
					sr=File.OpenText(Path.Combine(path,name));
				}
			}
			catch (Exception){
				return null;	
			}
			string info=sr.ReadToEnd();
			sr.Dispose();
			return info;
		}

		public static void CreateFile(string path,string name,string info){
			FileInfo t;
			if(name==null){
				t=new FileInfo (path);
			}else{
				t=new FileInfo(Path.Combine(path,name));
			}
			StreamWriter sw =  t.CreateText();
			sw.WriteLine(info);
			sw.Close();
			sw.Dispose();
		}

		public static T GetProtubfFile<T>(this string path){
			return (T)GetProtubfFile(typeof(T),path);
		}

		/// <summary>
		/// Returns null when the file does not exist.
		/// </summary>
		public static object GetProtubfFile(Type type,string path){
			object obj = null;
			FileInfo file = new FileInfo (path);
			if (file.Exists) {
				FileStream fs = new FileStream (path, FileMode.Open, FileAccess.Read);
				try {
					Stream ms = Zlib.deCompressStream(fs);
					ms.Position = 0;
					obj = Serializer.Deserialize(type,ms);
					ms.Close ();
					ms.Dispose ();
				}
				catch (Exception){
					// If decompression or parsing failed, the stream is rewound and read as
					// uncompressed protobuf. An exception thrown by this second attempt propagates
					// to the caller.
					fs.Position = 0;
					obj = Serializer.Deserialize(type,fs);
				}
				fs.Close ();
				fs.Dispose ();
			}
			return obj;
		}

		public static void SaveProtubfFile<T>(string path,T instance){
			if(path==null)return;
			FileInfo file = new FileInfo (path);
			FileStream fs;
			if (!file.Exists) {
				fs=file.Create();
			} else {
				// FileMode.Create truncates an existing file, so a shorter payload leaves no old
				// bytes behind.
				fs=file.Open ( FileMode.Create);
			}
			fs.Position=0;
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream ()) {
				Serializer.Serialize (ms, instance);
				ms.Position=0;
				Stream zms= Zlib.compressStream (ms);
				zms.Position = 0;
				zms.CopyTo (fs);
				zms.Close ();
				zms.Dispose ();
				ms.Close ();
				ms.Dispose ();
			}
			fs.Close ();
			fs.Dispose ();
		}
	}
}
