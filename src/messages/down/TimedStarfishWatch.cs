/*
 * Protobuf-net message holding one repeated field, a get-only list of ShopGoods on tag 1; an empty
 * list writes nothing, and decoding appends entries to the existing list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace messages.down
{
		[Serializable, ProtoContract(Name = @"TimedStarfishWatch")]
		public class TimedStarfishWatch : IExtensible
		{
			private readonly List<ShopGoods> _goodslist = new List<ShopGoods>();
			[ProtoMember(1, Name = @"goodslist", DataFormat = DataFormat.Default)]
			public List<ShopGoods> goodslist
			{
				get { return _goodslist; }
			}

			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
