/*
 * Maps clicks on the chart surface _Visitor to the price lines drawn on it: two single price
 * lines, the open holds of the current contract, and the entries of the account's _HelperManager
 * list. Each method turns a price into a y coordinate across the range codeListener to
 * containerListener, on a log scale when dicListener is set. It then draws the line with a framed
 * label and looks for painted pixels in an 11 by 11 window around the click. A right click tags a
 * context menu and attaches it to _Visitor, while a left click records the hit in fields. Passing
 * a Graphics reuses the same drawing code to paint, with no test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Strategies
{
	internal partial class RuleMapperStrategy : UserControl
	{
		/// <summary>
		/// Hit-tests the two single price lines by drawing each into an offscreen bitmap and
		/// checking the pixels around the click. The line drawn by systemListener is tried first,
		/// so where both overlap it wins. Given a canvas, both lines are drawn into it and nothing
		/// is tested or changed.
		/// </summary>
		private bool GetResolver(MouseButtons button, int x, int y, Graphics canvas = null)
		{
			// The flags are cleared only on a real test, so painting through a canvas never drops
			// flags that an earlier hit has set.
			if(canvas == null)
			{
				_ItemListener = false;
				utilsListener = false;
			}
			// When both counts are zero or below, neither line is shown and there is nothing to
			// hit.
			if(systemListener <= 0 && _RoleListener <= 0)
				return false;
			var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
			var width = _Visitor.Width;
			var height = _Visitor.Height;
			// The offscreen bitmap has _Visitor's size, so click coordinates map one to one onto
			// its pixels. With a canvas, no bitmap is made and drawing goes straight to the
			// caller's Graphics.
			var bitmap = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;
			var graphics = canvas ?? Graphics.FromImage(bitmap);
			int heightFactor;
			int sign;
			// heightFactor and sign set the axis direction for the y formula. With
			// _InstanceContainer + factoryListener = 10, _IdentifierListener = 200, min 100, max
			// 200 and price 125, the scaled part is round(25 * 200 / 100) = 50. The normal case
			// gives 10 + 200 - 50 = 160, with low prices toward the bottom. The flipped case gives
			// 10 + 0 + 50 = 60, with low prices toward the top.
			if(_PrototypeListener)
			{
				heightFactor = 0;
				sign = -1;
			}
			else
			{
				heightFactor = 1;
				sign = 1;
			}

			// A default Color has ARGB 0, the value a new 32-bit ARGB bitmap starts with, so any
			// pixel that differs was painted by the drawing below.
			var pixel = new Color();
			var backgroundArgb = pixel.ToArgb();
			if(systemListener > 0)
			{
				var max = containerListener;
				var min = codeListener;
				// On a log scale the range ends are logged here and the price is logged in the y
				// formula, so both sides of the ratio are in the same units. This needs
				// codeListener and the price to be above zero.
				if(dicListener)
				{
					max = Math.Log(max);
					min = Math.Log(min);
				}

				// The price is rounded to the account's decimal count, so the line is placed at
				// the same value the label prints.
				var price = Math.Round(m_PredicateListener, decimals);
				var startX = 0;
				var endX = attributeListener;
				int lineY;
				// A range that rounds to zero at six decimals would make the division blow up, so
				// the line is put at mid-height instead.
				if(Math.Round(max - min, 6) > 0.0)
				{
					if(dicListener)
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
						        sign * (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
					}
					else
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
						        sign * (int)Math.Round((price - min) * _IdentifierListener / (max - min));
					}
				}
				else
				{
					lineY = height / 2;
				}

				var endY = lineY;
				// The label joins the rounded price, systemListener, and m_ConfigListener
				// formatted with no decimals, with fixed separators between them.
				var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898460269) +
				           systemListener + PublisherConsumer.CollectWrapper(-67209517 ^ -67210085) +
				           mdlRunFormula2.NumericFormat(m_ConfigListener, 0) + PublisherConsumer.CollectWrapper(282535672 ^ 282535080);
				// The percentage is added only when m_StructListener is nonzero, which keeps the
				// division defined. For example, 150 / 3000 * 100 gives 5.00.
				if(AdapterTask.queueTask && m_StructListener != 0f)
				{
					text = text + PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223794533) +
					       mdlRunFormula2.NumericFormat(m_ConfigListener / m_StructListener * 100f, 2) + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174165684);
				}

				// The text is measured first so the box behind it can be sized. The box runs from
				// x 0 to the text width plus 2 and is centred vertically on the line.
				var textSize = graphics.MeasureString(text,
					new Font(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443813049), 10.5f));
				var pen = new Pen(Brushes.Red);
				pen.DashStyle = DashStyle.Custom;
				pen.Width = 1f;
				pen.DashPattern = new float[]
				{
					4f,
					3f
				};
				graphics.DrawLine(pen, startX, lineY, endX, endY);
				// The filled box covers the line under the label. Unless the fill colour is itself
				// ARGB 0, a click on the label counts as a hit too.
				graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
					textSize.Height);
				graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f, textSize.Height);
				graphics.DrawString(text,
					new Font(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950109567), 10.5f),
					new SolidBrush(Color.Red), 1f, lineY - textSize.Height / 2f);
				// The canvas check in the outer loop condition skips the whole pixel search when
				// only painting. The window reaches 5 pixels on each side of the click, 121 pixels
				// in all.
				for(var dx = -5; dx <= 5 && canvas == null; dx++)
				{
					for(var dy = -5; dy <= 5; dy++)
					{
						// The strict lower bounds skip column 0 and row 0. The upper bounds keep
						// GetPixel inside the bitmap, where an out-of-range coordinate throws.
						if(0 < dx + x && dx + x < width && 0 < dy + y && dy + y < height)
						{
							pixel = bitmap.GetPixel(dx + x, dy + y);
							if(pixel.ToArgb() != backgroundArgb)
							{
								// A Tag of -1 marks this first line (the second uses -2). A left
								// click instead sets _ItemListener and stores the click's y in
								// _IteratorListener.
								if(button == MouseButtons.Right)
								{
									m_System.Tag = -1;
									_Visitor.ContextMenuStrip = m_System;
								}
								else
								{
									_ItemListener = true;
									_IteratorListener = y;
								}

								return true;
							}
						}
					}
				}
			}

			// Testing on the same bitmap is sound here. Either the first line was not drawn, or it
			// left no pixel in the window, since any such pixel would already have returned.
			if(_RoleListener > 0)
			{
				var max = containerListener;
				var min = codeListener;
				if(dicListener)
				{
					max = Math.Log(max);
					min = Math.Log(min);
				}

				// This price passes through float after rounding, so it carries float precision,
				// unlike the first line's price.
				var price = (double)(float)Math.Round(_WatcherListener, decimals);
				var startX = 0;
				var endX = attributeListener;
				int lineY;
				if(Math.Round(max - min, 6) > 0.0)
				{
					if(dicListener)
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
						        sign * (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
					}
					else
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
						        sign * (int)Math.Round((price - min) * _IdentifierListener / (max - min));
					}
				}
				else
				{
					lineY = height / 2;
				}

				var endY = lineY;
				var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558194) +
				           _RoleListener + PublisherConsumer.CollectWrapper(-1360532851 ^ -1360533307) +
				           mdlRunFormula2.NumericFormat(valListener, 0) + PublisherConsumer.CollectWrapper(1945809164 ^ 1945809756);
				// The same zero guard as above, here on _RefListener, keeps the percentage
				// division defined.
				if(AdapterTask.queueTask && _RefListener != 0f)
				{
					text = text + PublisherConsumer.CollectWrapper(293226007 ^ 293226137) +
					       mdlRunFormula2.NumericFormat(valListener / _RefListener * 100f, 2) + PublisherConsumer.CollectWrapper(185934115 ^ 185934207);
				}

				var textSize = graphics.MeasureString(text,
					new Font(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093534973), 10.5f));
				Pen pen = null;
				pen = new Pen(Color.LimeGreen);
				pen.DashStyle = DashStyle.Custom;
				pen.Width = 1f;
				pen.DashPattern = new float[]
				{
					4f,
					3f
				};
				graphics.DrawLine(pen, startX, lineY, endX, endY);
				graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
					textSize.Height);
				graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f, textSize.Height);
				graphics.DrawString(text,
					new Font(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856402527), 10.5f),
					new SolidBrush(Color.LimeGreen), 1f, lineY - textSize.Height / 2f);
				for(var dx = -5; dx <= 5 && canvas == null; dx++)
				{
					for(var dy = -5; dy <= 5; dy++)
					{
						if(0 < dx + x && dx + x < width && 0 < dy + y && dy + y < height)
						{
							pixel = bitmap.GetPixel(dx + x, dy + y);
							if(pixel.ToArgb() != backgroundArgb)
							{
								if(button == MouseButtons.Right)
								{
									// The Tag -2 identifies the second line. A left click sets
									// utilsListener and stores the click's y in _IteratorListener.
									m_System.Tag = -2;
									_Visitor.ContextMenuStrip = m_System;
								}
								else
								{
									utilsListener = true;
									_IteratorListener = y;
								}

								return true;
							}
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Collects the unique IDs of every open hold on the current contract whose line lies under
		/// the click. A right click only attaches the menu and adds no ID, so it returns false.
		/// Given a canvas, the lines are drawn into it and nothing is tested or changed.
		/// </summary>
		private bool DeleteResolver(MouseButtons instance, int x, int y, Graphics canvas = null)
		{
			// A new list is made on every test, so an earlier result never carries over.
			if(canvas == null)
				m_CreatorListener = new List<int>();
			// Work only happens when _ExceptionManager and entry _DatabaseListener's
			// m_MerchantAttribute are both set and the raw range is positive. Otherwise the list
			// stays empty and the result is false.
			if(AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager &&
			   AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener]
				   .m_MerchantAttribute && containerListener - codeListener > 0.0)
			{
				var contractIndex = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
				var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
				// isTradeAccount holds only for entry 0 of an account with m_CallbackManager set.
				// It decides which price the label shows, not how profit is computed.
				var isTradeAccount = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
				float bonusRightPrice;
				var rulesIndex = AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager;
				var width = _Visitor.Width;
				var height = _Visitor.Height;
				var pixel = new Color();
				var backgroundArgb = pixel.ToArgb();
				// Every hold is visited, but only those on the current contract are drawn. A
				// negative contract index matches none.
				for(var i = 0; i < mdlRunFormula2.Hold.Count; i++)
				{
					// A fresh bitmap per hold means each line is tested alone, so overlapping
					// holds under one click can all be collected.
					var bitmap = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;
					var graphics = canvas ?? Graphics.FromImage(bitmap);
					if(contractIndex >= 0 && mdlRunFormula2.Hold[i].HldContractIndex == contractIndex)
					{
						float displayPrice;
						string text;
						float profit;
						float roundedPrice;
						float holdValue;
						Pen pen;
						SolidBrush brush;
						float currentPrice = ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
						// A current price of zero or below is replaced by LastDayClosePrice before
						// computing profit.
						if(currentPrice <= 0f)
						{
							currentPrice = ServerMappingMapper._ExporterCode[contractIndex].LastDayClosePrice;
						}

						// With HldDirection true, profit is (current - bonusRightPrice) * quantity
						// * VolumeMultiple. For current 105, bonusRightPrice 100, quantity 2 and
						// multiplier 10, that is (105 - 100) * 2 * 10 = 100. The other branch
						// reverses the difference, giving -100 for the same numbers.
						if(mdlRunFormula2.Hold[i].HldDirection)
						{
							bonusRightPrice = mdlRunFormula2.getBonusRightPrice(
								AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager,
								mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice,
								mdlRunFormula2.CurrentDateTime);
							if(isTradeAccount)
								displayPrice = bonusRightPrice;
							else
								displayPrice = mdlRunFormula2.Hold[i].HldPrice;

							profit = (currentPrice - bonusRightPrice) * mdlRunFormula2.Hold[i].HldQty *
							         mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
							roundedPrice = (float)Math.Round(displayPrice, decimals);
							text = mdlRunFormula2.NumericFormat(roundedPrice, decimals) + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057436198) +
							       mdlRunFormula2.Hold[i].HldQty + PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715186) +
							       mdlRunFormula2.NumericFormat(profit, 0) + PublisherConsumer.CollectWrapper(236375648 ^ 236375088);
							// The percentage divides profit by a value built from HldPrice, not
							// bonusRightPrice, so the two prices can differ.
							if(AdapterTask.queueTask)
							{
								holdValue = mdlRunFormula2.Hold[i].HldPrice * mdlRunFormula2.Hold[i].HldQty *
								            mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
								text = text + PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12509500) +
								       mdlRunFormula2.NumericFormat(profit / holdValue * 100f, 2) +
								       PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159168400);
							}

							pen = new Pen(Brushes.Red);
							brush = new SolidBrush(Color.Red);
						}
						else
						{
							bonusRightPrice = mdlRunFormula2.getBonusRightPrice(rulesIndex, mdlRunFormula2.Hold[i].HldDateTime,
								mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime);
							if(isTradeAccount)
								displayPrice = bonusRightPrice;
							else
								displayPrice = mdlRunFormula2.Hold[i].HldPrice;

							profit = (bonusRightPrice - currentPrice) * mdlRunFormula2.Hold[i].HldQty *
							         mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
							roundedPrice = (float)Math.Round(displayPrice, decimals);
							text = mdlRunFormula2.NumericFormat(roundedPrice, decimals) + PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265185454) +
							       mdlRunFormula2.Hold[i].HldQty + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167900) +
							       mdlRunFormula2.NumericFormat(profit, 0) + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17111457);
							if(AdapterTask.queueTask)
							{
								holdValue = mdlRunFormula2.Hold[i].HldPrice * mdlRunFormula2.Hold[i].HldQty *
								            mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
								text = text + PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739622) +
								       mdlRunFormula2.NumericFormat(profit / holdValue * 100f, 2) +
								       PublisherConsumer.CollectWrapper(-931686993 ^ -931686925);
							}

							pen = new Pen(Brushes.LimeGreen);
							brush = new SolidBrush(Color.LimeGreen);
						}

						var max = containerListener;
						var min = codeListener;
						if(dicListener)
						{
							max = Math.Log(max);
							min = Math.Log(min);
						}

						var startX = 0;
						var endX = attributeListener;
						int lineY;
						// Here algoListener and templateListener take the place of the
						// heightFactor and sign used by the other two methods. The line is placed
						// at the rounded display price.
						if(Math.Round(max - min, 6) > 0.0)
						{
							if(dicListener)
							{
								lineY = AdapterContainer._InstanceContainer + factoryListener +
								        _IdentifierListener * algoListener - templateListener *
								        (int)Math.Round((Math.Log(roundedPrice) - min) * _IdentifierListener / (max - min));
							}
							else
							{
								lineY = AdapterContainer._InstanceContainer + factoryListener +
								        _IdentifierListener * algoListener - templateListener *
								        (int)Math.Round((roundedPrice - min) * _IdentifierListener / (max - min));
							}
						}
						else
						{
							lineY = height / 2;
						}

						var endY = lineY;
						// Lines that fall above or below the surface are neither drawn nor tested.
						if(lineY >= 0 && lineY <= height)
						{
							var textSize = graphics.MeasureString(text,
								new Font(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685916192), 9.5f));
							pen.Width = 1f;
							graphics.DrawLine(pen, startX, lineY, endX, endY);
							graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f,
								textSize.Width + 2f, textSize.Height);
							graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
								textSize.Height);
							graphics.DrawString(text,
								new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f),
								brush, 1f, lineY - textSize.Height / 2f);
							var added = false;
							// added stops the outer loop once this hold is collected, and the
							// break leaves the inner loop, so each ID is added at most once. A
							// right click adds nothing and keeps scanning, so when several holds
							// are hit the Tag ends up holding the last hit hold's ID in list
							// order.
							for(var dx = -5; dx <= 5 && !added && canvas == null; dx++)
							{
								for(var dy = -5; dy <= 5; dy++)
								{
									if(0 < dx + x && dx + x < width && 0 < dy + y && dy + y < height)
									{
										pixel = bitmap.GetPixel(dx + x, dy + y);
										if(pixel.ToArgb() != backgroundArgb)
										{
											if(instance == MouseButtons.Right)
											{
												m_System.Tag = mdlRunFormula2.Hold[i].HldUniqueID;
												_Visitor.ContextMenuStrip = m_System;
											}
											else
											{
												m_CreatorListener.Add(mdlRunFormula2.Hold[i].HldUniqueID);
												added = true;
												break;
											}
										}
									}
								}
							}
						}
					}
				}
			}

			return m_CreatorListener.Count > 0;
		}

		/// <summary>
		/// Hit-tests each entry of _HelperManager in list order. The first line hit wins. Given a
		/// canvas, every line is drawn into it and nothing is tested or changed.
		/// </summary>
		private bool CalcResolver(MouseButtons setup, int x, int y, Graphics canvas = null)
		{
			// Unlike GetResolver, there is no early exit: an empty _HelperManager list skips the
			// loop and returns false.
			var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
			var width = _Visitor.Width;
			var height = _Visitor.Height;
			var bitmap = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;
			var graphics = canvas ?? Graphics.FromImage(bitmap);
			int heightFactor;
			int sign;
			if(_PrototypeListener)
			{
				heightFactor = 0;
				sign = -1;
			}
			else
			{
				heightFactor = 1;
				sign = 1;
			}

			var pixel = new Color();
			var backgroundArgb = pixel.ToArgb();
			var max = containerListener;
			var min = codeListener;
			if(dicListener)
			{
				max = Math.Log(max);
				min = Math.Log(min);
			}

			// One bitmap serves all entries. An earlier entry's line cannot cause a later false
			// hit, because the method would already have returned had any of its pixels been in
			// the window.
			var helpers = AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager;
			for(var i = 0; i < helpers.Count; i++)
			{
				// Each entry's _RuleTask value is the price its line is drawn at, and it is not
				// rounded here.
				float price = helpers[i]._RuleTask;
				var startX = 0;
				var endX = attributeListener;
				int lineY;
				if(Math.Round(max - min, 6) > 0.0)
				{
					if(dicListener)
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor - sign *
						        (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
					}
					else
					{
						lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor - sign *
						        (int)Math.Round((price - min) * _IdentifierListener / (max - min));
					}
				}
				else
				{
					lineY = height / 2;
				}

				var endY = lineY;
				// The label is the price plus a fixed suffix. Its box is exactly the text width,
				// and the text starts at x 2.
				var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(604242820 ^ 604243594);
				var textSize = graphics.MeasureString(text,
					new Font(PublisherConsumer.CollectWrapper(1825464351 ^ 1825464415), 9.5f));
				var pen = new Pen(Brushes.Red);
				pen.DashStyle = DashStyle.Custom;
				pen.Width = 1f;
				pen.DashPattern = new float[]
				{
					4f,
					4f
				};
				graphics.DrawLine(pen, startX, lineY, endX, endY);
				graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width, textSize.Height);
				graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width, textSize.Height);
				graphics.DrawString(text,
					new Font(PublisherConsumer.CollectWrapper(-790105775 ^ -790105839), 9.5f), new SolidBrush(Color.Red),
					2f, lineY - textSize.Height / 2f);
				for(var dx = -5; dx <= 5 && canvas == null; dx++)
				{
					for(var dy = -5; dy <= 5; dy++)
					{
						if(0 < dx + x && dx + x < width && 0 < dy + y && dy + y < height)
						{
							pixel = bitmap.GetPixel(dx + x, dy + y);
							if(pixel.ToArgb() != backgroundArgb)
							{
								if(setup == MouseButtons.Right)
								{
									// The Tag stores the entry's index i, not an ID, so the menu
									// works with list positions.
									_Params.Tag = i;
									_Visitor.ContextMenuStrip = _Params;
								}
								else
								{
									// Writing the copy back at index i keeps the flag even if
									// entries are value types, where setting it on the local copy
									// alone would be lost. _RegistryContext is then enabled.
									var item = helpers[i];
									item.paramTask = true;
									AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager[i] = item;
									AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
								}

								return true;
							}
						}
					}
				}
			}

			return false;
		}
	}
}
