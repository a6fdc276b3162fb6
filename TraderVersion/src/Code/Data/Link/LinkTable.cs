/*
 * Keeps at most one link per link type in a shared instance. It applies server link responses as
 * inserts, replacements or deletions, and hands out single links or a snapshot list.
 */
using System.Collections.Generic;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.Link {
	public class LinkTable {
		public static LinkTable cls;
		public static LinkTable Instance {
			get {
				if (cls == null) {
					cls = new LinkTable();
				}
				return cls;
			}
		}

		private Dictionary<TraderVersion.Code.Consts.LinkTypeURL, LinkData> dictLinkData = new Dictionary<TraderVersion.Code.Consts.LinkTypeURL, LinkData>();

		private LinkTable() {
		}

		public void UpdateData(LinkRespond linkRes) {

			// Responses without field data are ignored. A DELETE response removes that type's
			// entry, and any other response type stores a new link in place of the old one.
			if (linkRes != null && linkRes.GetFieldData() != null) {
				lock (dictLinkData) {
					if (linkRes.GetResponseType() == TraderVersion.Code.Message.Trans.TransactionMessage.ResponseFlagType.DELETE) {
						dictLinkData.Remove(linkRes.GetFieldData().GetURLType());
					} else {
						LinkData newData = new LinkData(linkRes.GetFieldData());
						dictLinkData[newData.Urltype] = newData;
					}
				}
			}
		}

		public void Clear() {

			lock (dictLinkData) {
				dictLinkData.Clear();
			}

		}

		public LinkData GetLinkData(TraderVersion.Code.Consts.LinkTypeURL linktypeurl) {
			LinkData data = new LinkData();
            // TryGetValue sets the out value to null when the type is not stored, so callers get
            // null rather than an empty link.
            lock (dictLinkData) {
                this.dictLinkData.TryGetValue(linktypeurl, out data);
            }
			return data;
		}
        public List<LinkData> ToList() {

            List<LinkData> ls = new List<LinkData>();

            lock (dictLinkData) {
                // Copying the values under the lock gives callers a list that later updates or
                // clears do not change.
                ls = new List<LinkData>(dictLinkData.Values);
            }

            return ls;
        }

	}
}
