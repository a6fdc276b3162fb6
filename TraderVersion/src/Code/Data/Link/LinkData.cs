/*
 * Holds one service link: its link type, display name and address, either set one by one or copied
 * from a link response field.
 */
using System;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Message.Trans.Response.Object;
namespace TraderVersion.Code.Data.Link {
	public class LinkData {
		private LinkTypeURL urltype;

		/**
		 * @return the lTypeURL
		 */
		public LinkTypeURL Urltype {
			get { return urltype; }
			set { urltype = value; }

		}

		private String urlname;
		/**
		 * @return the lRequestURLName
		 */
		public String Urlname {
			get { return urlname; }
			set { urlname = value; }

		}
		private String url;
		/**
		 * @return the lRequestURL
		 */
		public String Url {
			get { return url; }
			set { url = value; }

		}

		public LinkData() {

		}
		/// <summary>
		/// Copies type, name and address from the response field. The type later serves as this
		/// link's key in the link table.
		/// </summary>
		public LinkData(LinkRespondField field) {

			urltype = field.GetURLType();
			urlname = field.GetURLName();
			url = field.GetURL();
		}

	}
}
