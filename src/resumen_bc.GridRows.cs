/*
 * Reads one posted row of an editable inner grid back from the request into the row's attribute
 * fields, and adds a row to a second inner grid. ReadRow02110 advances the shared row counter and
 * rebuilds the row's control names from the new suffix. It then reads each control's enabled flag,
 * converts and range-checks every posted value, and finally restores the Z-prefixed values and the
 * three row-state flags from hidden fields. A value that fails adds a message, sets AnyError and
 * wbErr, moves focus to its control and zeroes the field, but reading goes on, so every bad field
 * in the row is reported in one pass. Both methods build their suffixes from sGXsfl_76_idx, so it
 * must already hold the outer grid's current row suffix, and each call advances its grid's
 * counter, so each must run exactly once per row, in row order.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Helpers;

namespace GeneXus.Programs
{
	public partial class resumen_bc : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the next row of grid 91 from the posted form into the A-prefixed fields (the
		/// values being edited) and the Z-prefixed fields (the values carried in hidden fields). It
		/// returns nothing; the results are the fields it sets, plus AnyError, wbErr,
		/// GX_FocusControl and the message list when a value fails.
		/// </summary>
		protected void ReadRow02110( )
		{
			// The counter is advanced before the suffix is built, so a counter at 0 makes the
			// first call read row 0001. Calling this twice for the same row would skip ahead and
			// read the next row's fields instead.
			nGXsfl_91_idx = nGXsfl_91_idx+1;
			// The row suffix is this grid's index padded to four digits followed by the outer
			// grid's suffix, so the same inner row number under different outer rows gives
			// distinct control names. For example, inner row 3 under outer suffix "0002" gives
			// "00030002". The pad width is four, so the scheme assumes fewer than 10000 inner rows.
			sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_91_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
			// These internal names are the keys used below to fetch the posted values and to set
			// focus on error, so all of them must be assigned before any value is read.
			edtRepFecha_Internalname = "REPFECHA_"+sGXsfl_91_idx;
			edtRepCodSuc_Internalname = "REPCODSUC_"+sGXsfl_91_idx;
			edtRepIndPagCta3ros_Internalname = "REPINDPAGCTA3ROS_"+sGXsfl_91_idx;
			edtRepTotMntNoGrv_Internalname = "REPTOTMNTNOGRV_"+sGXsfl_91_idx;
			edtRepTotMntExpyAsim_Internalname = "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx;
			edtRepTotMntImpPerc_Internalname = "REPTOTMNTIMPPERC_"+sGXsfl_91_idx;
			edtRepTotMntIVAenSusp_Internalname = "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx;
			edtRepTotMntIVATasaMin_Internalname = "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx;
			edtRepTotMntIVATasaBas_Internalname = "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx;
			edtRepTotMntIVAOtra_Internalname = "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx;
			edtRepMntIVATasaMin_Internalname = "REPMNTIVATASAMIN_"+sGXsfl_91_idx;
			edtRepMntIVATasaBas_Internalname = "REPMNTIVATASABAS_"+sGXsfl_91_idx;
			edtRepMntIVAOtra_Internalname = "REPMNTIVAOTRA_"+sGXsfl_91_idx;
			edtRepIVATasaMin_Internalname = "REPIVATASAMIN_"+sGXsfl_91_idx;
			edtRepIVATasaBas_Internalname = "REPIVATASABAS_"+sGXsfl_91_idx;
			edtRepTotMntTotal_Internalname = "REPTOTMNTTOTAL_"+sGXsfl_91_idx;
			edtRepTotMntRetenido_Internalname = "REPTOTMNTRETENIDO_"+sGXsfl_91_idx;
			edtRepTotMntCredFisc_Internalname = "REPTOTMNTCREDFISC_"+sGXsfl_91_idx;
			// Each control's enabled state comes back from a posted "<NAME>_<suffix>Enabled"
			// field. The value is parsed with comma as decimal point and period as thousands
			// separator, then truncated to int.
			edtRepFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPFECHA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepCodSuc_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPCODSUC_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepIndPagCta3ros_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPINDPAGCTA3ROS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntNoGrv_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTNOGRV_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntExpyAsim_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntImpPerc_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIMPPERC_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntIVAenSusp_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntIVAOtra_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepMntIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepMntIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepMntIVAOtra_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepIVATasaMin_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPIVATASAMIN_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepIVATasaBas_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPIVATASABAS_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTTOTAL_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntRetenido_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTRETENIDO_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			edtRepTotMntCredFisc_Enabled = (int)(context.localUtil.CToN( cgiGet( "REPTOTMNTCREDFISC_"+sGXsfl_91_idx+"Enabled"), ",", "."));
			// VCDate checks the posted text as a date in format 2 before it is converted. A result
			// of zero means the text is not a valid date, and the field is then set to
			// DateTime.MinValue instead of keeping the previous row's value.
			if ( context.localUtil.VCDate( cgiGet(edtRepFecha_Internalname), 2) == 0 )
			{
				// The message argument is the field's display label. The control name passed last
				// is the base name without the row suffix, unlike the focus target, which carries
				// it.
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"B-10-Fecha de comprobante"}), 1, "REPFECHA");
				AnyError = 1;
				GX_FocusControl = edtRepFecha_Internalname;
				// Every failing field assigns GX_FocusControl and sends it to the client again.
				// Because the checks run in a fixed order from REPFECHA to REPTOTMNTCREDFISC, the
				// last failing field in that order is the one that keeps focus.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				// AnyError and wbErr are only ever set here, never cleared, so one bad field
				// leaves both set for the rest of this call.
				wbErr = true;
				A115RepFecha = DateTime.MinValue;
			}
			else
			{
				// The conversion uses the same format 2 that VCDate used to validate the text, so
				// any text that passed the check converts to a real date.
				A115RepFecha = context.localUtil.CToD( cgiGet(edtRepFecha_Internalname), 2);
			}
			// The posted text is parsed once for each bound, and the value must lie from 0 to 9999
			// inclusive. A fractional entry such as "12,7" parses to 12.7, passes the check, and
			// the later cast to short truncates it to 12.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepCodSuc_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepCodSuc_Internalname), ",", ".") <= 9999 ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPCODSUC");
				AnyError = 1;
				GX_FocusControl = edtRepCodSuc_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// A rejected value becomes 0 rather than keeping whatever the field held from an
				// earlier row.
				A116RepCodSuc = 0;
			}
			else
			{
				// The cast to short happens only after the range check has passed, so it cannot
				// overflow: 9999 is far below the short maximum of 32767.
				A116RepCodSuc = (short)(context.localUtil.CToN( cgiGet(edtRepCodSuc_Internalname), ",", "."));
			}
			// This uses the same 0 to 9999 range and the same truncating cast to short as
			// RepCodSuc.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepIndPagCta3ros_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepIndPagCta3ros_Internalname), ",", ".") <= 9999 ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPINDPAGCTA3ROS");
				AnyError = 1;
				GX_FocusControl = edtRepIndPagCta3ros_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A551RepIndPagCta3ros = 0;
			}
			else
			{
				A551RepIndPagCta3ros = (short)(context.localUtil.CToN( cgiGet(edtRepIndPagCta3ros_Internalname), ",", "."));
			}
			// Amount fields accept 0 through 999999999999999.99, that is, up to fifteen integer
			// digits and two decimals, so any negative amount is rejected. For example, "1.234,56"
			// parses to 1234.56 and passes.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntNoGrv_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntNoGrv_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTNOGRV");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntNoGrv_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A117RepTotMntNoGrv = 0;
			}
			else
			{
				// Amounts that pass are stored exactly as CToN returns them, with no cast, unlike
				// the short fields above.
				A117RepTotMntNoGrv = context.localUtil.CToN( cgiGet(edtRepTotMntNoGrv_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntExpyAsim_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntExpyAsim_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTEXPYASIM");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntExpyAsim_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A118RepTotMntExpyAsim = 0;
			}
			else
			{
				A118RepTotMntExpyAsim = context.localUtil.CToN( cgiGet(edtRepTotMntExpyAsim_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntImpPerc_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntImpPerc_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTIMPPERC");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntImpPerc_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A119RepTotMntImpPerc = 0;
			}
			else
			{
				A119RepTotMntImpPerc = context.localUtil.CToN( cgiGet(edtRepTotMntImpPerc_Internalname), ",", ".");
			}
			// This check and the others down to REPMNTIVAOTRA follow the same pattern and the same
			// 0 to 999999999999999.99 range as REPTOTMNTNOGRV.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntIVAenSusp_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntIVAenSusp_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTIVAENSUSP");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntIVAenSusp_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A120RepTotMntIVAenSusp = 0;
			}
			else
			{
				A120RepTotMntIVAenSusp = context.localUtil.CToN( cgiGet(edtRepTotMntIVAenSusp_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaMin_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaMin_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTIVATASAMIN");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntIVATasaMin_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A121RepTotMntIVATasaMin = 0;
			}
			else
			{
				A121RepTotMntIVATasaMin = context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaMin_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaBas_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaBas_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTIVATASABAS");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntIVATasaBas_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A122RepTotMntIVATasaBas = 0;
			}
			else
			{
				A122RepTotMntIVATasaBas = context.localUtil.CToN( cgiGet(edtRepTotMntIVATasaBas_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntIVAOtra_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntIVAOtra_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTIVAOTRA");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntIVAOtra_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A123RepTotMntIVAOtra = 0;
			}
			else
			{
				A123RepTotMntIVAOtra = context.localUtil.CToN( cgiGet(edtRepTotMntIVAOtra_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepMntIVATasaMin_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepMntIVATasaMin_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPMNTIVATASAMIN");
				AnyError = 1;
				GX_FocusControl = edtRepMntIVATasaMin_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A124RepMntIVATasaMin = 0;
			}
			else
			{
				A124RepMntIVATasaMin = context.localUtil.CToN( cgiGet(edtRepMntIVATasaMin_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepMntIVATasaBas_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepMntIVATasaBas_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPMNTIVATASABAS");
				AnyError = 1;
				GX_FocusControl = edtRepMntIVATasaBas_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A125RepMntIVATasaBas = 0;
			}
			else
			{
				A125RepMntIVATasaBas = context.localUtil.CToN( cgiGet(edtRepMntIVATasaBas_Internalname), ",", ".");
			}
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepMntIVAOtra_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepMntIVAOtra_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPMNTIVAOTRA");
				AnyError = 1;
				GX_FocusControl = edtRepMntIVAOtra_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A126RepMntIVAOtra = 0;
			}
			else
			{
				A126RepMntIVAOtra = context.localUtil.CToN( cgiGet(edtRepMntIVAOtra_Internalname), ",", ".");
			}
			// Rate fields use a much smaller bound of 999.999, which allows three integer digits
			// and three decimals. For example, "22,5" parses to 22.5 and passes, while "1000" is
			// rejected and the field is set to 0.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepIVATasaMin_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepIVATasaMin_Internalname), ",", ".") <= 999.999m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPIVATASAMIN");
				AnyError = 1;
				GX_FocusControl = edtRepIVATasaMin_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A127RepIVATasaMin = 0;
			}
			else
			{
				A127RepIVATasaMin = context.localUtil.CToN( cgiGet(edtRepIVATasaMin_Internalname), ",", ".");
			}
			// This uses the same 0 to 999.999 range as REPIVATASAMIN.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepIVATasaBas_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepIVATasaBas_Internalname), ",", ".") <= 999.999m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPIVATASABAS");
				AnyError = 1;
				GX_FocusControl = edtRepIVATasaBas_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A128RepIVATasaBas = 0;
			}
			else
			{
				A128RepIVATasaBas = context.localUtil.CToN( cgiGet(edtRepIVATasaBas_Internalname), ",", ".");
			}
			// This uses the same range as the other amounts, and it is checked on its own: nothing
			// here compares it with the fields above.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntTotal_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntTotal_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTTOTAL");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntTotal_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A129RepTotMntTotal = 0;
			}
			else
			{
				A129RepTotMntTotal = context.localUtil.CToN( cgiGet(edtRepTotMntTotal_Internalname), ",", ".");
			}
			// This is the only field in the row that accepts negative values, down to
			// -99999999999999.99, which is fourteen integer digits against fifteen for the upper
			// bound. For example, "-150,25" parses to -150.25 and is accepted.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntRetenido_Internalname), ",", ".") >= -99999999999999.99m ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntRetenido_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTRETENIDO");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntRetenido_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A130RepTotMntRetenido = 0;
			}
			else
			{
				A130RepTotMntRetenido = context.localUtil.CToN( cgiGet(edtRepTotMntRetenido_Internalname), ",", ".");
			}
			// This amount is back to the non-negative range used by the other amount fields.
			if ( ! ( ( context.localUtil.CToN( cgiGet(edtRepTotMntCredFisc_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet(edtRepTotMntCredFisc_Internalname), ",", ".") <= 999999999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "REPTOTMNTCREDFISC");
				AnyError = 1;
				GX_FocusControl = edtRepTotMntCredFisc_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A434RepTotMntCredFisc = 0;
			}
			else
			{
				A434RepTotMntCredFisc = context.localUtil.CToN( cgiGet(edtRepTotMntCredFisc_Internalname), ",", ".");
			}
			// The Z values come from hidden fields named "Z<field>_<suffix>" and are converted
			// without any check or message, unlike the editable values above. GXCCtl is a scratch
			// field that is overwritten before each lookup, so only the last hidden-field name it
			// held survives this method.
			GXCCtl = "Z115RepFecha_" + sGXsfl_91_idx;
			// The Z date is converted with format 0, not the format 2 used for the visible date
			// control.
			Z115RepFecha = context.localUtil.CToD( cgiGet(GXCCtl), 0);
			GXCCtl = "Z116RepCodSuc_" + sGXsfl_91_idx;
			// The Z short values are cast straight from CToN with no range check, unlike their
			// visible counterparts.
			Z116RepCodSuc = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
			GXCCtl = "Z551RepIndPagCta3ros_" + sGXsfl_91_idx;
			Z551RepIndPagCta3ros = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
			GXCCtl = "Z117RepTotMntNoGrv_" + sGXsfl_91_idx;
			Z117RepTotMntNoGrv = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z118RepTotMntExpyAsim_" + sGXsfl_91_idx;
			Z118RepTotMntExpyAsim = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z119RepTotMntImpPerc_" + sGXsfl_91_idx;
			Z119RepTotMntImpPerc = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z120RepTotMntIVAenSusp_" + sGXsfl_91_idx;
			Z120RepTotMntIVAenSusp = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z121RepTotMntIVATasaMin_" + sGXsfl_91_idx;
			Z121RepTotMntIVATasaMin = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z122RepTotMntIVATasaBas_" + sGXsfl_91_idx;
			Z122RepTotMntIVATasaBas = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z123RepTotMntIVAOtra_" + sGXsfl_91_idx;
			Z123RepTotMntIVAOtra = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z124RepMntIVATasaMin_" + sGXsfl_91_idx;
			Z124RepMntIVATasaMin = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z125RepMntIVATasaBas_" + sGXsfl_91_idx;
			Z125RepMntIVATasaBas = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z126RepMntIVAOtra_" + sGXsfl_91_idx;
			Z126RepMntIVAOtra = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z127RepIVATasaMin_" + sGXsfl_91_idx;
			Z127RepIVATasaMin = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z128RepIVATasaBas_" + sGXsfl_91_idx;
			Z128RepIVATasaBas = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z129RepTotMntTotal_" + sGXsfl_91_idx;
			Z129RepTotMntTotal = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z130RepTotMntRetenido_" + sGXsfl_91_idx;
			Z130RepTotMntRetenido = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			GXCCtl = "Z434RepTotMntCredFisc_" + sGXsfl_91_idx;
			Z434RepTotMntCredFisc = context.localUtil.CToN( cgiGet(GXCCtl), ",", ".");
			// The three row-state flags are read the same way as the Z values: as shorts taken
			// from hidden fields keyed by the same row suffix, with no range check.
			GXCCtl = "nRcdDeleted_110_" + sGXsfl_91_idx;
			nRcdDeleted_110 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_110_" + sGXsfl_91_idx;
			nRcdExists_110 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
			GXCCtl = "nIsMod_110_" + sGXsfl_91_idx;
			nIsMod_110 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
		}

		/// <summary>
		/// Starts a new row of grid 136: it advances that grid's counter, builds the row suffix the
		/// same way as grid 91, names the row's three controls, and then calls SendRow0216. Because
		/// the names are assigned first, these fields already hold this row's names by the time
		/// SendRow0216 runs.
		/// </summary>
		protected void AddRow0216( )
		{
			nGXsfl_136_idx = nGXsfl_136_idx+1;
			// For example, counter 12 under outer suffix "0003" gives "00120003", so the first
			// control of that row is named RDUSERIE_00120003.
			sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_136_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
			edtRDUSerie_Internalname = "RDUSERIE_"+sGXsfl_136_idx;
			edtRDUNroDesde_Internalname = "RDUNRODESDE_"+sGXsfl_136_idx;
			edtRDUNroHasta_Internalname = "RDUNROHASTA_"+sGXsfl_136_idx;
			SendRow0216( ) ;
		}

	}
}
