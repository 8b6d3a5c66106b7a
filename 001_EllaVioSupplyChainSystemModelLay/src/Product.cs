/*
 * Holds a product's SKU, stock count and earliest ship date; the constructor assigns through the
 * property setters, so null SKUs and negative stock throw both at construction and on later
 * changes.
 */
using System;

namespace EllaVio.SupplyChainSystem.ModelLayer {
	public class Product {
		private string sku;
		private int inventory;
		private DateTime earliestShipDate; // earliest ship date is a business need not a physical property

		public Product(string sku, int inventory, DateTime earliestShipDate) {
			this.Sku = sku;
			this.Inventory = inventory;
			this.EarliestShipDate = earliestShipDate;
		}

		public string Sku {
			get { return this.sku; }
			set {
				if (value == null) {
					throw new ArgumentNullException("value");
				}

				this.sku = value;
			}
		}

		public int Inventory {
			get { return this.inventory; }
			set {
				// Zero stock is valid; only negative counts throw.
				if (value < 0) {
					throw new ArgumentOutOfRangeException("value");
				}

				this.inventory = value;
			}
		}

		public DateTime EarliestShipDate {
			get { return this.earliestShipDate; }
			// Any date is accepted, including default(DateTime), since no check is made.
			set { this.earliestShipDate = value; }
		}
	}
}
