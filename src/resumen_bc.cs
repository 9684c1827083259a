/*
 * Serves a web page that shows, and in UPD mode edits, one summary keyed by EmpresaId,
 * RepRUCEmisor, RepFechaResumen and RepSecEnvio. For each document type stored under that summary
 * it draws three grids: amounts, used ranges and voided ranges, each row carrying hidden Z
 * originals and row flags. On a POST in UPD mode, webExecute replays every posted grid row as an
 * insert, update or delete, after checking that stored rows still match their Z snapshot, and
 * commits only when AnyError stays zero. The A and Z fields, Gx_mode and the row indexes are
 * shared working state, so the save and render routines must run in the order webExecute calls
 * them.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class resumen_bc : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The start: reads the mode and the summary key; a POST in update mode saves every posted
		/// document type as one unit of work, committed only when no error was found. The page is
		/// then drawn from the database, messages first.
		/// </summary>
		public override void webExecute( )
		{
			// initialize must run first: it builds pr_default with the cursor table and the result
			// buffers that every scan and write below reads, and it turns on the non-key columns.
			initialize( ) ;
			Gx_mode = GetPar( "Mode");
			// These four values are the part of the key shared by every cursor in the page; they
			// stay fixed for the whole request while the nested key parts change row by row.
			A1EmpresaId = (short)(context.localUtil.CToN( GetPar( "EmpresaId"), ",", "."));
			A111RepRUCEmisor = GetPar( "RepRUCEmisor");
			A112RepFechaResumen = context.localUtil.CToD( GetPar( "RepFechaResumen"), 0);
			A113RepSecEnvio = (short)(context.localUtil.CToN( GetPar( "RepSecEnvio"), ",", "."));
			// Only a POST in UPD mode saves anything; any other method or mode, a GET or DSP for
			// example, goes straight to drawing the page.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
			{
				// nRC_GXsfl_76 is the number of document types the previous render wrote into a
				// hidden field; the loop reads REPTPOCMP_0001 up to that count and nothing more.
				nRC_GXsfl_76 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_76"), ",", "."));
				nGXsfl_76_idx = 0;
				while ( nGXsfl_76_idx < nRC_GXsfl_76 )
				{
					nGXsfl_76_idx = nGXsfl_76_idx+1;
					// The index is zero-padded to four digits, so row 3 becomes "0003". This
					// suffix names the outer hidden field and is also appended to every nested
					// control name, so it must be set before ProcessLevel0214 runs.
					sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_76_idx), 4, 0)), 4, "0");
					// A114RepTpoCmp is the fifth key part of every nested row, so it has to be
					// loaded from the posted hidden field before any nested level is saved.
					A114RepTpoCmp = (short)(context.localUtil.CToN( cgiGet( "REPTPOCMP_"+sGXsfl_76_idx), ",", "."));
					// Runs for every posted type even after an earlier error; each write routine
					// tests AnyError first, so later rows are still read but not written.
					ProcessLevel0214( ) ;
				}
				// AnyError is never cleared inside the loop, so an error in the first document
				// type still rolls back the writes made later for the others.
				if ( AnyError == 0 )
				{
					// Commit and rollback cover every write of the loop together; nothing in the
					// save routines commits by itself.
					context.CommitDataStores( ) ;
				}
				else
				{
					context.RollbackDataStores( ) ;
				}
			}
			// Messages go out before the grids, each HTML-encoded, so a <, > or & in a message
			// shows as text rather than markup. GX_msglist is indexed from 1 to ItemCount.
			for ( int i = 1 ; i <= GX_msglist.ItemCount ; i++ )
			{
				context.WriteHtmlText( "<div class=\"ErrorViewer\">"+HttpUtility.HtmlEncode( GX_msglist.getItemText( i))+"</div>") ;
			}
			// Drawing restarts the outer index at zero and reads the types fresh from the
			// database, so the page after a save, or after a rollback, shows what is stored rather
			// than what was posted.
			nGXsfl_76_idx = 0;
			ScanStart0214( ) ;
			// ScanStart0214 and ScanNext0214 set RcdFound14 and put the current type into
			// A114RepTpoCmp, which the three nested scans then use as part of their key.
			while ( RcdFound14 != 0 )
			{
				nGXsfl_76_idx = nGXsfl_76_idx+1;
				sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_76_idx), 4, 0)), 4, "0");
				// The heading shows the type number trimmed, e.g. type 5 gives "Tipo de
				// comprobante 5".
				context.WriteHtmlText( "<h3>Tipo de comprobante "+StringUtil.LTrim( StringUtil.Str( (decimal)(A114RepTpoCmp), 4, 0))+"</h3>") ;
				// This hidden REPTPOCMP_nnnn field is what the POST loop reads back to learn which
				// type each outer row held.
				GxWebStd.gx_hidden_field( context, "REPTPOCMP_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114RepTpoCmp), 4, 0, ",", "")));
				// Each grid writes its own hidden row count keyed by the outer suffix, e.g.
				// nRC_GXsfl_91_0002 for the amounts of the second type, so the counts of different
				// types do not collide.
				RenderGrid02110( ) ;
				RenderGrid0216( ) ;
				RenderGrid0217( ) ;
				ScanNext0214( ) ;
			}
			ScanEnd0214( ) ;
			// The final index equals the number of types drawn, e.g. three types give "3", the
			// count the next POST loops over; with no types it writes "0" and a later POST saves
			// nothing.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_76", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 4, 0, ",", "")));
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				// Only UPD mode gets a submit button, matching the only mode in which a POST is
				// processed.
				context.WriteHtmlText( "<input type=\"submit\" name=\"BTN_ENTER\" value=\"Confirmar\">") ;
			}
		}

		/// <summary>
		/// Draws the amounts of the current document type: each stored row as it is in the
		/// database, then in update mode one blank row for a new entry, then the row count that
		/// the post reads back.
		/// </summary>
		protected void RenderGrid02110( )
		{
			context.WriteHtmlText( "<table><caption>Montos</caption>") ;
			// The row counter and the three row flags are reset per document type; AddRow02110
			// advances nGXsfl_91_idx, and SendRow02110 copies the flags into each row's hidden
			// fields.
			nGXsfl_91_idx = 0;
			nRcdDeleted_110 = 0;
			nIsMod_110 = 0;
			ScanStart02110( ) ;
			while ( RcdFound110 != 0 )
			{
				// The scan supplies only RepFecha, RepCodSuc and RepIndPagCta3ros;
				// getByPrimaryKey02110 reads the full row, sets the Z snapshot and disables the
				// key columns, so in UPD mode a stored row shows its keys read-only and its
				// amounts editable.
				getByPrimaryKey02110( ) ;
				// Marked as existing, so on the next POST ProcessNestedLevel02110 updates it if
				// edited, deletes it if flagged, or reports GXM_recdeleted if it has gone from the
				// table.
				nRcdExists_110 = 1;
				AddRow02110( ) ;
				ScanNext02110( ) ;
			}
			ScanEnd02110( ) ;
			// The blank row is built with Gx_mode briefly set to INS so standaloneModal02110
			// enables the three key columns; ZM02110(-7) copies the blank A values into Z so the
			// hidden originals are blank too. UPD is restored before the next grid runs.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Gx_mode = "INS";
				// MinValue is the empty date, which CheckExtendedTable02110 accepts as unset.
				A115RepFecha = DateTime.MinValue;
				A116RepCodSuc = 0;
				A551RepIndPagCta3ros = 0;
				InitializeNonKey02110( ) ;
				ZM02110( -7) ;
				standaloneModal02110( ) ;
				// With nRcdExists_110 = 0 and nIsMod_110 = 0 an untouched blank row is skipped on
				// POST; once its modified flag comes back as 1 it becomes an insert.
				nRcdExists_110 = 0;
				AddRow02110( ) ;
				Gx_mode = "UPD";
			}
			context.WriteHtmlText( "</table>") ;
			// The count includes the blank row: two stored rows in UPD mode give "3".
			// ProcessNestedLevel02110 reads exactly this many rows back.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_91_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_91_idx), 4, 0, ",", "")));
		}

		/// <summary>
		/// Draws the used ranges of the current document type the same way as the amounts grid:
		/// stored rows with serie and from-number read-only, then in UPD mode one blank row with
		/// them open, then the hidden count nRC_GXsfl_136_ followed by the outer suffix.
		/// </summary>
		protected void RenderGrid0216( )
		{
			context.WriteHtmlText( "<table><caption>Rangos utilizados</caption>") ;
			nGXsfl_136_idx = 0;
			nRcdDeleted_16 = 0;
			nIsMod_16 = 0;
			ScanStart0216( ) ;
			while ( RcdFound16 != 0 )
			{
				getByPrimaryKey0216( ) ;
				nRcdExists_16 = 1;
				AddRow0216( ) ;
				ScanNext0216( ) ;
			}
			ScanEnd0216( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Gx_mode = "INS";
				// The blank row gets an empty serie and a zero from-number; ZM0216(-8) then copies
				// these into the Z fields so the hidden originals match.
				A135RDUSerie = "";
				A136RDUNroDesde = 0;
				InitializeNonKey0216( ) ;
				ZM0216( -8) ;
				standaloneModal0216( ) ;
				nRcdExists_16 = 0;
				AddRow0216( ) ;
				Gx_mode = "UPD";
			}
			context.WriteHtmlText( "</table>") ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_136_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_136_idx), 4, 0, ",", "")));
		}

		/// <summary>
		/// Draws the voided ranges the same way over grid 146, with its own hidden count
		/// nRC_GXsfl_146_ followed by the outer suffix.
		/// </summary>
		protected void RenderGrid0217( )
		{
			context.WriteHtmlText( "<table><caption>Rangos anulados</caption>") ;
			nGXsfl_146_idx = 0;
			nRcdDeleted_17 = 0;
			nIsMod_17 = 0;
			ScanStart0217( ) ;
			while ( RcdFound17 != 0 )
			{
				getByPrimaryKey0217( ) ;
				nRcdExists_17 = 1;
				AddRow0217( ) ;
				ScanNext0217( ) ;
			}
			ScanEnd0217( ) ;
			// Outside UPD mode no blank row is added, so a display page lists only stored voided
			// ranges.
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Gx_mode = "INS";
				A138RDASerie = "";
				A139RDANroDesde = 0;
				InitializeNonKey0217( ) ;
				ZM0217( -9) ;
				standaloneModal0217( ) ;
				nRcdExists_17 = 0;
				AddRow0217( ) ;
				Gx_mode = "UPD";
			}
			context.WriteHtmlText( "</table>") ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_146_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_146_idx), 4, 0, ",", "")));
		}

		/// <summary>
		/// Saves the three nested grids of one document type in the order amounts, used ranges,
		/// voided ranges. Each nested routine sets Gx_mode to INS, UPD or DLT per row, so the mode
		/// is kept in sMode14 first and restored afterwards, leaving UPD for the next type and for
		/// the render; the restored value is also sent to the Ajax response.
		/// </summary>
		protected void ProcessLevel0214( )
		{
			sMode14 = Gx_mode;
			ProcessNestedLevel02110( ) ;
			ProcessNestedLevel0216( ) ;
			ProcessNestedLevel0217( ) ;
			Gx_mode = sMode14;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Saves the posted amounts rows of the current document type. Each row read back is
		/// inserted, updated or deleted by its row flags; an untouched blank row is skipped, and an
		/// existing row that is gone, unless it is being deleted, gets GXM_recdeleted.
		/// </summary>
		protected void ProcessNestedLevel02110( )
		{
			nGXsfl_91_idx = 0;
			// The row count comes from the hidden field the render wrote, e.g. nRC_GXsfl_91_0001
			// for the first type. Nothing in this method moves nGXsfl_91_idx except the row read,
			// so the loop ends once every drawn row, blank row included, has been read.
			nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_91_"+sGXsfl_76_idx), ",", "."));
			while ( nGXsfl_91_idx < nRC_GXsfl_91 )
			{
				ReadRow02110( ) ;
				// A row that is neither stored nor modified is an untouched blank row and is
				// skipped without any database check.
				if ( ( nRcdExists_110 != 0 ) || ( nIsMod_110 != 0 ) )
				{
					// GetKey02110 sets RcdFound110 to whether a row with this full eight-part key
					// exists right now, which picks among the branches below.
					GetKey02110( ) ;
					// Cases: exists 0 and deleted 0 (an edited blank row) inserts; exists 1, found
					// and deleted 1 deletes; exists 1, found and modified 1 updates; exists 1,
					// found and unmodified does nothing; exists 1, not found and not deleted
					// reports GXM_recdeleted. A new row whose key is already stored still takes
					// the insert branch, where the insert status reports the duplicate.
					if ( ( nRcdExists_110 == 0 ) && ( nRcdDeleted_110 == 0 ) )
					{
						Gx_mode = "INS";
						Insert02110( ) ;
					}
					else if ( RcdFound110 != 0 )
					{
						// Deletion is tested first, so a row flagged both deleted and modified is
						// deleted, not updated.
						if ( ( nRcdDeleted_110 != 0 ) && ( nRcdExists_110 != 0 ) )
						{
							Gx_mode = "DLT";
							Delete02110( ) ;
						}
						else if ( ( nIsMod_110 != 0 ) && ( nRcdExists_110 != 0 ) )
						{
							Gx_mode = "UPD";
							Update02110( ) ;
						}
					}
					else if ( nRcdDeleted_110 == 0 )
					{
						// The message is tied to the REPFECHA control, and AnyError = 1 makes
						// webExecute roll back the whole post.
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "REPFECHA");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Saves the posted used ranges over grid 136 the same way.
		/// </summary>
		protected void ProcessNestedLevel0216( )
		{
			nGXsfl_136_idx = 0;
			// Same count scheme with the grid-136 prefix, e.g. nRC_GXsfl_136_0002 for the used
			// ranges of the second type.
			nRC_GXsfl_136 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_136_"+sGXsfl_76_idx), ",", "."));
			while ( nGXsfl_136_idx < nRC_GXsfl_136 )
			{
				ReadRow0216( ) ;
				if ( ( nRcdExists_16 != 0 ) || ( nIsMod_16 != 0 ) )
				{
					GetKey0216( ) ;
					if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
					{
						Gx_mode = "INS";
						Insert0216( ) ;
					}
					else if ( RcdFound16 != 0 )
					{
						if ( ( nRcdDeleted_16 != 0 ) && ( nRcdExists_16 != 0 ) )
						{
							Gx_mode = "DLT";
							Delete0216( ) ;
						}
						else if ( ( nIsMod_16 != 0 ) && ( nRcdExists_16 != 0 ) )
						{
							Gx_mode = "UPD";
							Update0216( ) ;
						}
					}
					else if ( nRcdDeleted_16 == 0 )
					{
						// Here GXM_recdeleted points at the RDUSERIE control.
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RDUSERIE");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Saves the posted voided ranges over grid 146 the same way.
		/// </summary>
		protected void ProcessNestedLevel0217( )
		{
			nGXsfl_146_idx = 0;
			// Same count scheme with the grid-146 prefix, e.g. nRC_GXsfl_146_0001 for the voided
			// ranges of the first type.
			nRC_GXsfl_146 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_146_"+sGXsfl_76_idx), ",", "."));
			while ( nGXsfl_146_idx < nRC_GXsfl_146 )
			{
				ReadRow0217( ) ;
				if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
				{
					GetKey0217( ) ;
					if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
					{
						Gx_mode = "INS";
						Insert0217( ) ;
					}
					else if ( RcdFound17 != 0 )
					{
						if ( ( nRcdDeleted_17 != 0 ) && ( nRcdExists_17 != 0 ) )
						{
							Gx_mode = "DLT";
							Delete0217( ) ;
						}
						else if ( ( nIsMod_17 != 0 ) && ( nRcdExists_17 != 0 ) )
						{
							Gx_mode = "UPD";
							Update0217( ) ;
						}
					}
					else if ( nRcdDeleted_17 == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RDASERIE");
						AnyError = 1;
					}
				}
			}
		}

		protected void EndLevel0214( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(6);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 27, T000229, which lists the RepTpoCmp values of the summary in ascending
		/// order. Status 101 is treated as no row, so RcdFound14 stays 0 and webExecute draws no
		/// document types. The cursor stays open for ScanNext0214 until ScanEnd0214 closes it.
		/// </summary>
		public void ScanStart0214( )
		{
			/* Using cursor T000229 */
			pr_default.execute(27, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
			RcdFound14 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = T000229_A114RepTpoCmp[0];
			}
		}

		/// <summary>
		/// Reads the next type from the same open cursor. The nested grids drawn in between use
		/// other cursor numbers, so they do not move this scan.
		/// </summary>
		protected void ScanNext0214( )
		{
			pr_default.readNext(27);
			RcdFound14 = 0;
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound14 = 1;
				A114RepTpoCmp = T000229_A114RepTpoCmp[0];
			}
		}

		protected void ScanEnd0214( )
		{
			pr_default.close(27);
		}

		protected void AfterConfirm0214( )
		{
		}

		protected void BeforeInsert0214( )
		{
		}

		protected void BeforeUpdate0214( )
		{
		}

		protected void BeforeDelete0214( )
		{
		}

		protected void BeforeComplete0214( )
		{
		}

		protected void BeforeValidate0214( )
		{
		}

		protected void DisableAttributes0214( )
		{
			edtRepTpoCmp_Enabled = 0;
			edtRepCantDocsUtil_Enabled = 0;
			edtRepCantDocsMay_topeUI_Enabled = 0;
			edtRepCantDocsAnulados_Enabled = 0;
			edtRepCantDocsEmi_Enabled = 0;
		}

		/// <summary>
		/// Keeps the Z snapshot in step with the A fields, chosen by GX_JID: 7 or 0 set only the
		/// fifteen amount Zs, from the T00027 buffer outside INS mode or from the current A values
		/// in INS mode; -7 copies every A field, key parts included, into Z. E.g.
		/// getByPrimaryKey02110 passes 7 right after cursor 5 filled T00027, while Insert02110
		/// passes 0 in INS mode so Z equals what is about to be written.
		/// </summary>
		protected void ZM02110( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z117RepTotMntNoGrv = T00027_A117RepTotMntNoGrv[0];
					Z118RepTotMntExpyAsim = T00027_A118RepTotMntExpyAsim[0];
					Z119RepTotMntImpPerc = T00027_A119RepTotMntImpPerc[0];
					Z120RepTotMntIVAenSusp = T00027_A120RepTotMntIVAenSusp[0];
					Z121RepTotMntIVATasaMin = T00027_A121RepTotMntIVATasaMin[0];
					Z122RepTotMntIVATasaBas = T00027_A122RepTotMntIVATasaBas[0];
					Z123RepTotMntIVAOtra = T00027_A123RepTotMntIVAOtra[0];
					Z124RepMntIVATasaMin = T00027_A124RepMntIVATasaMin[0];
					Z125RepMntIVATasaBas = T00027_A125RepMntIVATasaBas[0];
					Z126RepMntIVAOtra = T00027_A126RepMntIVAOtra[0];
					Z127RepIVATasaMin = T00027_A127RepIVATasaMin[0];
					Z128RepIVATasaBas = T00027_A128RepIVATasaBas[0];
					Z129RepTotMntTotal = T00027_A129RepTotMntTotal[0];
					Z130RepTotMntRetenido = T00027_A130RepTotMntRetenido[0];
					Z434RepTotMntCredFisc = T00027_A434RepTotMntCredFisc[0];
				}
				else
				{
					Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
					Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
					Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
					Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
					Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
					Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
					Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
					Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
					Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
					Z126RepMntIVAOtra = A126RepMntIVAOtra;
					Z127RepIVATasaMin = A127RepIVATasaMin;
					Z128RepIVATasaBas = A128RepIVATasaBas;
					Z129RepTotMntTotal = A129RepTotMntTotal;
					Z130RepTotMntRetenido = A130RepTotMntRetenido;
					Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
				}
			}
			if ( GX_JID == -7 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
				Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
				Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
				Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
				Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
				Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
				Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
				Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
				Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
				Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
				Z126RepMntIVAOtra = A126RepMntIVAOtra;
				Z127RepIVATasaMin = A127RepIVATasaMin;
				Z128RepIVATasaBas = A128RepIVATasaBas;
				Z129RepTotMntTotal = A129RepTotMntTotal;
				Z130RepTotMntRetenido = A130RepTotMntRetenido;
				Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
			}
		}

		protected void standaloneNotModal02110( )
		{
		}

		/// <summary>
		/// Enables the three key columns only in INS mode and disables them in every other mode, so
		/// a stored row's RepFecha, RepCodSuc and RepIndPagCta3ros are drawn read-only and can only
		/// be entered on a new row.
		/// </summary>
		protected void standaloneModal02110( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRepFecha_Enabled = 0;
			}
			else
			{
				edtRepFecha_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRepCodSuc_Enabled = 0;
			}
			else
			{
				edtRepCodSuc_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRepIndPagCta3ros_Enabled = 0;
			}
			else
			{
				edtRepIndPagCta3ros_Enabled = 1;
			}
		}

		/// <summary>
		/// Re-reads the amounts by full key through cursor 28 and, when found, copies them into A
		/// and then, with ZM02110(-7), into Z, so the hidden originals sent with the row match the
		/// database. When the row is missing RcdFound110 is left as it was and the A fields keep
		/// their values.
		/// </summary>
		protected void Load02110( )
		{
			/* Using cursor T000230 */
			pr_default.execute(28, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound110 = 1;
				A117RepTotMntNoGrv = T000230_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = T000230_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = T000230_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = T000230_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = T000230_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = T000230_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = T000230_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = T000230_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = T000230_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = T000230_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = T000230_A127RepIVATasaMin[0];
				A128RepIVATasaBas = T000230_A128RepIVATasaBas[0];
				A129RepTotMntTotal = T000230_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = T000230_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = T000230_A434RepTotMntCredFisc[0];
				ZM02110( -7) ;
			}
			pr_default.close(28);
			OnLoadActions02110( ) ;
		}

		protected void OnLoadActions02110( )
		{
		}

		/// <summary>
		/// The only field rule on the amounts level: RepFecha must be empty (MinValue) or on or
		/// after 1753-01-01. E.g. a posted 1700-05-01 adds the out-of-range message, sets AnyError
		/// and moves focus to that row's date control, while 1753-01-01 itself passes.
		/// </summary>
		protected void CheckExtendedTable02110( )
		{
			Gx_BScreen = 1;
			standaloneModal02110( ) ;
			if ( ! ( (DateTime.MinValue==A115RepFecha) || ( A115RepFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo B-10-Fecha de comprobante fuera de rango", "OutOfRange", 1, "REPFECHA");
				AnyError = 1;
				GX_FocusControl = edtRepFecha_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors02110( )
		{
		}

		protected void enableDisable02110( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 29 selects the constant 1 for the full eight-part key, and
		/// RcdFound110 is 1 when any row comes back. It reads no columns, so the A fields are left
		/// unchanged.
		/// </summary>
		protected void GetKey02110( )
		{
			/* Using cursor T000231 */
			pr_default.execute(29, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound110 = 1;
			}
			else
			{
				RcdFound110 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Fetches the full row by key through cursor 5 into T00027. On a hit, ZM02110(7) takes the
		/// amount snapshot from the buffer before the values go into A, the key Zs are set from A,
		/// and Load02110 reads the amounts again and snapshots all of them. On both paths the mode
		/// is switched to DSP just for standaloneModal02110, leaving the key columns disabled, then
		/// restored; only when the caller's own mode is DSP or DLT are all columns disabled. On a
		/// miss the amounts are zeroed.
		/// </summary>
		protected void getByPrimaryKey02110( )
		{
			/* Using cursor T00027 */
			pr_default.execute(5, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM02110( 7) ;
				RcdFound110 = 1;
				InitializeNonKey02110( ) ;
				A115RepFecha = T00027_A115RepFecha[0];
				A116RepCodSuc = T00027_A116RepCodSuc[0];
				A551RepIndPagCta3ros = T00027_A551RepIndPagCta3ros[0];
				A117RepTotMntNoGrv = T00027_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = T00027_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = T00027_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = T00027_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = T00027_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = T00027_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = T00027_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = T00027_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = T00027_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = T00027_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = T00027_A127RepIVATasaMin[0];
				A128RepIVATasaBas = T00027_A128RepIVATasaBas[0];
				A129RepTotMntTotal = T00027_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = T00027_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = T00027_A434RepTotMntCredFisc[0];
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
				sMode110 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal02110( ) ;
				Load02110( ) ;
				Gx_mode = sMode110;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound110 = 0;
				InitializeNonKey02110( ) ;
				sMode110 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal02110( ) ;
				Gx_mode = sMode110;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes02110( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Skipped in INS mode. Otherwise re-reads the stored amounts through cursor 4, T00026, and
		/// compares them in three groups of five with the Z snapshot that came back in the row's
		/// hidden fields. Status 103 is reported as a lock. E.g. Z117 posted as 100.00 while the
		/// stored value is now 120.00 sets Gx_longc in the first group, and the third test then
		/// raises GXM_waschg. Cursor 4 is left open for EndLevel02110 to close.
		/// </summary>
		protected void CheckOptimisticConcurrency02110( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00026 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc carries the outcome of the first two groups into the third; it starts
				// false for each call.
				Gx_longc = false;
				if ( (pr_default.getStatus(4) == 101) || ( Z117RepTotMntNoGrv != T00026_A117RepTotMntNoGrv[0] ) || ( Z118RepTotMntExpyAsim != T00026_A118RepTotMntExpyAsim[0] ) || ( Z119RepTotMntImpPerc != T00026_A119RepTotMntImpPerc[0] ) || ( Z120RepTotMntIVAenSusp != T00026_A120RepTotMntIVAenSusp[0] ) || ( Z121RepTotMntIVATasaMin != T00026_A121RepTotMntIVATasaMin[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( ( Z122RepTotMntIVATasaBas != T00026_A122RepTotMntIVATasaBas[0] ) || ( Z123RepTotMntIVAOtra != T00026_A123RepTotMntIVAOtra[0] ) || ( Z124RepMntIVATasaMin != T00026_A124RepMntIVATasaMin[0] ) || ( Z125RepMntIVATasaBas != T00026_A125RepMntIVATasaBas[0] ) || ( Z126RepMntIVAOtra != T00026_A126RepMntIVAOtra[0] ) ) )
				{
					Gx_longc = true;
				}
				// Only this third test raises the error: it fires when an earlier group already
				// found a change or a missing row, or when one of the last five amounts changed.
				if ( Gx_longc || ( ( Z127RepIVATasaMin != T00026_A127RepIVATasaMin[0] ) || ( Z128RepIVATasaBas != T00026_A128RepIVATasaBas[0] ) || ( Z129RepTotMntTotal != T00026_A129RepTotMntTotal[0] ) || ( Z130RepTotMntRetenido != T00026_A130RepTotMntRetenido[0] ) || ( Z434RepTotMntCredFisc != T00026_A434RepTotMntCredFisc[0] ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ResumenTipoCompMontos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one amounts row through cursor 30, passing the eight key parts and then the
		/// fifteen amounts, in the column order of T000232. ZM02110(0) in INS mode first makes Z
		/// equal A, and CheckOptimisticConcurrency02110 makes no database call in INS mode. Status
		/// 1 from the insert is reported as DuplicatePrimaryKey and sets AnyError.
		/// </summary>
		protected void Insert02110( )
		{
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable02110( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM02110( 0) ;
				CheckOptimisticConcurrency02110( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm02110( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert02110( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000232 */
							pr_default.execute(30, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros, A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc});
							pr_default.close(30);
							// The table is marked updated in the smart cache right after the
							// statement, before its status is read.
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							if ( (pr_default.getStatus(30) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load02110( ) ;
				}
				EndLevel02110( ) ;
			}
			CloseExtendedTableCursors02110( ) ;
		}

		/// <summary>
		/// Updates the fifteen amounts of a stored row; cursor 31 takes the amounts first and the
		/// eight key parts last, matching the SET list and then the WHERE clause of T000233, so the
		/// key columns themselves are never changed. After a successful update getByPrimaryKey02110
		/// reloads the row so A and Z hold what is now stored.
		/// </summary>
		protected void Update02110( )
		{
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable02110( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency02110( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm02110( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate02110( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000233 */
							pr_default.execute(31, new Object[] {A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
							pr_default.close(31);
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							// Status 103 from the UPDATE itself is also reported as a lock, after
							// the cache has been marked.
							if ( (pr_default.getStatus(31) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate02110( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey02110( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel02110( ) ;
			}
			CloseExtendedTableCursors02110( ) ;
		}

		protected void DeferredUpdate02110( )
		{
		}

		/// <summary>
		/// Deletes one amounts row by its full key through cursor 32, only after the concurrency
		/// check passes, so a row changed since it was drawn is not deleted. Gx_mode is forced to
		/// DLT before the check, which is skipped only in INS mode, and again around EndLevel02110
		/// so that the cursor 4 opened by the check gets closed.
		/// </summary>
		protected void Delete02110( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency02110( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls02110 only recomputes the key columns' enabled state through
				// standaloneModal02110.
				OnDeleteControls02110( ) ;
				AfterConfirm02110( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete02110( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000234 */
						pr_default.execute(32, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
						pr_default.close(32);
						dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode110 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel02110( ) ;
			Gx_mode = sMode110;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls02110( )
		{
			standaloneModal02110( ) ;
		}

		/// <summary>
		/// Closes cursor 4 only outside INS mode, matching CheckOptimisticConcurrency02110, which
		/// opens it only then. On any error it clears context.wjLoc and sets context.nUserReturn to
		/// 0.
		/// </summary>
		protected void EndLevel02110( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 33 over the amounts rows of the current document type, ordered by RepFecha,
		/// RepCodSuc, RepIndPagCta3ros, and loads just those three key parts; the first five key
		/// parts are the A fields already set for the summary and the type.
		/// </summary>
		public void ScanStart02110( )
		{
			/* Using cursor T000235 */
			pr_default.execute(33, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			RcdFound110 = 0;
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound110 = 1;
				A115RepFecha = T000235_A115RepFecha[0];
				A116RepCodSuc = T000235_A116RepCodSuc[0];
				A551RepIndPagCta3ros = T000235_A551RepIndPagCta3ros[0];
			}
		}

		/// <summary>
		/// Advances cursor 33; at the end RcdFound110 drops to 0, which ends the loop in
		/// RenderGrid02110. getByPrimaryKey02110 and Load02110 run between reads on cursors 5 and
		/// 28, so they leave this scan's position alone.
		/// </summary>
		protected void ScanNext02110( )
		{
			pr_default.readNext(33);
			RcdFound110 = 0;
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound110 = 1;
				A115RepFecha = T000235_A115RepFecha[0];
				A116RepCodSuc = T000235_A116RepCodSuc[0];
				A551RepIndPagCta3ros = T000235_A551RepIndPagCta3ros[0];
			}
		}

		protected void ScanEnd02110( )
		{
			pr_default.close(33);
		}

		protected void AfterConfirm02110( )
		{
		}

		protected void BeforeInsert02110( )
		{
		}

		protected void BeforeUpdate02110( )
		{
		}

		protected void BeforeDelete02110( )
		{
		}

		protected void BeforeComplete02110( )
		{
		}

		protected void BeforeValidate02110( )
		{
		}

		protected void DisableAttributes02110( )
		{
			edtRepFecha_Enabled = 0;
			edtRepCodSuc_Enabled = 0;
			edtRepIndPagCta3ros_Enabled = 0;
			edtRepTotMntNoGrv_Enabled = 0;
			edtRepTotMntExpyAsim_Enabled = 0;
			edtRepTotMntImpPerc_Enabled = 0;
			edtRepTotMntIVAenSusp_Enabled = 0;
			edtRepTotMntIVATasaMin_Enabled = 0;
			edtRepTotMntIVATasaBas_Enabled = 0;
			edtRepTotMntIVAOtra_Enabled = 0;
			edtRepMntIVATasaMin_Enabled = 0;
			edtRepMntIVATasaBas_Enabled = 0;
			edtRepMntIVAOtra_Enabled = 0;
			edtRepIVATasaMin_Enabled = 0;
			edtRepIVATasaBas_Enabled = 0;
			edtRepTotMntTotal_Enabled = 0;
			edtRepTotMntRetenido_Enabled = 0;
			edtRepTotMntCredFisc_Enabled = 0;
		}

		/// <summary>
		/// Zeroes the fifteen amounts and leaves the key fields as they are; used before copying a
		/// stored row in and when building the blank row.
		/// </summary>
		protected void InitializeNonKey02110( )
		{
			A117RepTotMntNoGrv = 0;
			A118RepTotMntExpyAsim = 0;
			A119RepTotMntImpPerc = 0;
			A120RepTotMntIVAenSusp = 0;
			A121RepTotMntIVATasaMin = 0;
			A122RepTotMntIVATasaBas = 0;
			A123RepTotMntIVAOtra = 0;
			A124RepMntIVATasaMin = 0;
			A125RepMntIVATasaBas = 0;
			A126RepMntIVAOtra = 0;
			A127RepIVATasaMin = 0;
			A128RepIVATasaBas = 0;
			A129RepTotMntTotal = 0;
			A130RepTotMntRetenido = 0;
			A434RepTotMntCredFisc = 0;
		}

		/// <summary>
		/// Builds this row's control names from a two-part suffix: the four-digit row index
		/// followed by the outer suffix. E.g. the second amounts row of the third document type
		/// gets "0002" + "0003" = "00020003", so its date control is REPFECHA_00020003. Names
		/// therefore stay unique across document types, and the post has to rebuild the same suffix
		/// to read them back.
		/// </summary>
		protected void AddRow02110( )
		{
			nGXsfl_91_idx = nGXsfl_91_idx+1;
			sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_91_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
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
			SendRow02110( ) ;
		}

		/// <summary>
		/// Writes one grid row: an edit column per field with its raw value, its formatted value
		/// and its enabled flag, then hidden fields holding the Z snapshot, the three row flags and
		/// each column's enabled state, all named with sGXsfl_91_idx. These hidden values are what
		/// the next POST reads to choose the row's action and to run the concurrency check.
		/// </summary>
		protected void SendRow02110( )
		{
			Gridresumen_bc_tipocomp_montosRow = GXWebRow.GetNew(context);
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The gxoch1 script in every column sets this row's nIsMod_110 control and the type's
			// nIsMod_14 control to 1, which is how an edited row reaches the post with its
			// modified flag set.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_110_" + sGXsfl_91_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\" onchange=\"gx.evt.onchange(this)\"";
			// The visible date uses DToC format 2 while the hidden Z date uses format 0, both with
			// "/" as separator, so the two forms of one date are built differently.
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepFecha_Internalname,context.localUtil.DToC( A115RepFecha, 2, "/"),"",TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepCodSuc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A116RepCodSuc), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A116RepCodSuc), "ZZZ9")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepCodSuc_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepIndPagCta3ros_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A551RepIndPagCta3ros), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A551RepIndPagCta3ros), "ZZZ9")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepIndPagCta3ros_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntNoGrv_Internalname,StringUtil.LTrim( StringUtil.NToC( A117RepTotMntNoGrv, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A117RepTotMntNoGrv, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntNoGrv_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntExpyAsim_Internalname,StringUtil.LTrim( StringUtil.NToC( A118RepTotMntExpyAsim, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A118RepTotMntExpyAsim, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntExpyAsim_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntImpPerc_Internalname,StringUtil.LTrim( StringUtil.NToC( A119RepTotMntImpPerc, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A119RepTotMntImpPerc, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntImpPerc_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntIVAenSusp_Internalname,StringUtil.LTrim( StringUtil.NToC( A120RepTotMntIVAenSusp, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A120RepTotMntIVAenSusp, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntIVAenSusp_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A121RepTotMntIVATasaMin, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A121RepTotMntIVATasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntIVATasaMin_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A122RepTotMntIVATasaBas, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A122RepTotMntIVATasaBas, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntIVATasaBas_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntIVAOtra_Internalname,StringUtil.LTrim( StringUtil.NToC( A123RepTotMntIVAOtra, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A123RepTotMntIVAOtra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntIVAOtra_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepMntIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A124RepMntIVATasaMin, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A124RepMntIVATasaMin, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepMntIVATasaMin_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepMntIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A125RepMntIVATasaBas, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A125RepMntIVATasaBas, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepMntIVATasaBas_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepMntIVAOtra_Internalname,StringUtil.LTrim( StringUtil.NToC( A126RepMntIVAOtra, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A126RepMntIVAOtra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepMntIVAOtra_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepIVATasaMin_Internalname,StringUtil.LTrim( StringUtil.NToC( A127RepIVATasaMin, 7, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( A127RepIVATasaMin, "ZZ9.999")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepIVATasaMin_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepIVATasaBas_Internalname,StringUtil.LTrim( StringUtil.NToC( A128RepIVATasaBas, 7, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( A128RepIVATasaBas, "ZZ9.999")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepIVATasaBas_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A129RepTotMntTotal, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A129RepTotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntTotal_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			// RepTotMntRetenido alone uses a picture with a leading minus and a width of 23
			// instead of 22, so it can show negative amounts; the two IVA rate columns use 7
			// digits with 3 decimals.
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntRetenido_Internalname,StringUtil.LTrim( StringUtil.NToC( A130RepTotMntRetenido, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A130RepTotMntRetenido, "-ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntRetenido_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)23,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			Gridresumen_bc_tipocomp_montosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRepTotMntCredFisc_Internalname,StringUtil.LTrim( StringUtil.NToC( A434RepTotMntCredFisc, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A434RepTotMntCredFisc, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags,"","","","","","",(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRepTotMntCredFisc_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)91,(short)1,(short)-1,(short)0,true,"","right"});
			context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_montosRow);
			// Each Z field is written with the same digits and decimals as its editable column,
			// e.g. 18 and 2 for the amounts, so the posted snapshot keeps the precision the
			// concurrency check compares.
			GXCCtl = "Z115RepFecha_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z115RepFecha, 0, "/"));
			GXCCtl = "Z116RepCodSuc_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116RepCodSuc), 4, 0, ",", "")));
			GXCCtl = "Z551RepIndPagCta3ros_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z551RepIndPagCta3ros), 4, 0, ",", "")));
			GXCCtl = "Z117RepTotMntNoGrv_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z117RepTotMntNoGrv, 18, 2, ",", "")));
			GXCCtl = "Z118RepTotMntExpyAsim_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z118RepTotMntExpyAsim, 18, 2, ",", "")));
			GXCCtl = "Z119RepTotMntImpPerc_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z119RepTotMntImpPerc, 18, 2, ",", "")));
			GXCCtl = "Z120RepTotMntIVAenSusp_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z120RepTotMntIVAenSusp, 18, 2, ",", "")));
			GXCCtl = "Z121RepTotMntIVATasaMin_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z121RepTotMntIVATasaMin, 18, 2, ",", "")));
			GXCCtl = "Z122RepTotMntIVATasaBas_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z122RepTotMntIVATasaBas, 18, 2, ",", "")));
			GXCCtl = "Z123RepTotMntIVAOtra_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z123RepTotMntIVAOtra, 18, 2, ",", "")));
			GXCCtl = "Z124RepMntIVATasaMin_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z124RepMntIVATasaMin, 18, 2, ",", "")));
			GXCCtl = "Z125RepMntIVATasaBas_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z125RepMntIVATasaBas, 18, 2, ",", "")));
			GXCCtl = "Z126RepMntIVAOtra_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z126RepMntIVAOtra, 18, 2, ",", "")));
			GXCCtl = "Z127RepIVATasaMin_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z127RepIVATasaMin, 7, 3, ",", "")));
			GXCCtl = "Z128RepIVATasaBas_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z128RepIVATasaBas, 7, 3, ",", "")));
			GXCCtl = "Z129RepTotMntTotal_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z129RepTotMntTotal, 18, 2, ",", "")));
			GXCCtl = "Z130RepTotMntRetenido_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z130RepTotMntRetenido, 18, 2, ",", "")));
			GXCCtl = "Z434RepTotMntCredFisc_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z434RepTotMntCredFisc, 18, 2, ",", "")));
			GXCCtl = "nRcdDeleted_110_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_110), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_110_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_110), 4, 0, ",", "")));
			GXCCtl = "nIsMod_110_" + sGXsfl_91_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_110), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "REPFECHA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepFecha_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPCODSUC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepCodSuc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPINDPAGCTA3ROS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIndPagCta3ros_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTNOGRV_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntNoGrv_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTEXPYASIM_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntExpyAsim_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTIMPPERC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntImpPerc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTIVAENSUSP_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAenSusp_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaMin_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVATasaBas_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntIVAOtra_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPMNTIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaMin_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPMNTIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVATasaBas_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPMNTIVAOTRA_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepMntIVAOtra_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPIVATASAMIN_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaMin_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPIVATASABAS_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepIVATasaBas_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTTOTAL_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntTotal_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTRETENIDO_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntRetenido_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "REPTOTMNTCREDFISC_"+sGXsfl_91_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRepTotMntCredFisc_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridresumen_bc_tipocomp_montosContainer.AddRow(Gridresumen_bc_tipocomp_montosRow);
		}

		/// <summary>
		/// Same snapshot rule for used ranges, where RDUNroHasta is the only non-key field: 8 or 0
		/// set Z137 from the T00025 buffer outside INS mode or from A in INS mode, and -8 copies
		/// every key part and NroHasta from A into Z.
		/// </summary>
		protected void ZM0216( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z137RDUNroHasta = T00025_A137RDUNroHasta[0];
				}
				else
				{
					Z137RDUNroHasta = A137RDUNroHasta;
				}
			}
			if ( GX_JID == -8 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z135RDUSerie = A135RDUSerie;
				Z136RDUNroDesde = A136RDUNroDesde;
				Z137RDUNroHasta = A137RDUNroHasta;
			}
		}

		protected void standaloneNotModal0216( )
		{
		}

		protected void standaloneModal0216( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRDUSerie_Enabled = 0;
			}
			else
			{
				edtRDUSerie_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRDUNroDesde_Enabled = 0;
			}
			else
			{
				edtRDUNroDesde_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads NroHasta by the seven-part key through cursor 34 and, when found, copies A into Z
		/// with ZM0216(-8), so the snapshot matches the stored range.
		/// </summary>
		protected void Load0216( )
		{
			/* Using cursor T000236 */
			pr_default.execute(34, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound16 = 1;
				A137RDUNroHasta = T000236_A137RDUNroHasta[0];
				ZM0216( -8) ;
			}
			pr_default.close(34);
			OnLoadActions0216( ) ;
		}

		protected void OnLoadActions0216( )
		{
		}

		/// <summary>
		/// No field rules on this level; only the key columns' enabled state is recomputed from the
		/// mode.
		/// </summary>
		protected void CheckExtendedTable0216( )
		{
			Gx_BScreen = 1;
			standaloneModal0216( ) ;
		}

		protected void CloseExtendedTableCursors0216( )
		{
		}

		protected void enableDisable0216( )
		{
		}

		/// <summary>
		/// Same existence check as GetKey02110, over cursor 35 and the seven-part key ending in
		/// RDUSerie and RDUNroDesde.
		/// </summary>
		protected void GetKey0216( )
		{
			/* Using cursor T000237 */
			pr_default.execute(35, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound16 = 1;
			}
			else
			{
				RcdFound16 = 0;
			}
			pr_default.close(35);
		}

		/// <summary>
		/// On a hit, ZM0216(8) must run before the row is copied into the A fields, because it
		/// reads the stored NroHasta to build the Z snapshot.
		/// </summary>
		protected void getByPrimaryKey0216( )
		{
			/* Using cursor T00025 */
			pr_default.execute(3, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0216( 8) ;
				RcdFound16 = 1;
				InitializeNonKey0216( ) ;
				A135RDUSerie = T00025_A135RDUSerie[0];
				A136RDUNroDesde = T00025_A136RDUNroDesde[0];
				A137RDUNroHasta = T00025_A137RDUNroHasta[0];
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z135RDUSerie = A135RDUSerie;
				Z136RDUNroDesde = A136RDUNroDesde;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				// The DSP pass leaves serie and from-number disabled, so a stored range shows them
				// read-only while NroHasta stays editable in UPD mode.
				standaloneModal0216( ) ;
				Load0216( ) ;
				Gx_mode = sMode16;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound16 = 0;
				InitializeNonKey0216( ) ;
				sMode16 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0216( ) ;
				Gx_mode = sMode16;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// In UPD mode neither condition holds, so DisableAttributes0216 runs only on display
			// or delete pages.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0216( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// For any mode but insert, re-reads the stored range and compares its NroHasta with the Z
		/// snapshot; a missing row counts as changed.
		/// </summary>
		protected void CheckOptimisticConcurrency0216( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00024 */
				pr_default.execute(2, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// E.g. a range drawn with NroHasta 500 whose stored value is now 600 fails here
				// with GXM_waschg, and the update or delete that called the check is not run.
				if ( (pr_default.getStatus(2) == 101) || ( Z137RDUNroHasta != T00024_A137RDUNroHasta[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ResumenTipoCompRangoUtil"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Like Insert02110 without the before and after hooks: ZM0216(0) sets Z from A in INS
		/// mode, then cursor 36 inserts the seven key parts and NroHasta, and status 1 is reported
		/// as a duplicate key.
		/// </summary>
		protected void Insert0216( )
		{
			if ( AnyError == 0 )
			{
				CheckExtendedTable0216( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0216( 0) ;
				CheckOptimisticConcurrency0216( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000238 */
					pr_default.execute(36, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde, A137RDUNroHasta});
					pr_default.close(36);
					dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
					if ( (pr_default.getStatus(36) == 1) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
				}
				else
				{
					Load0216( ) ;
				}
				EndLevel0216( ) ;
			}
			CloseExtendedTableCursors0216( ) ;
		}

		/// <summary>
		/// Changes only RDUNroHasta: cursor 37 takes the new value first and the seven key parts
		/// after, matching SET then WHERE. A successful update reloads the row with
		/// getByPrimaryKey0216 so A and Z hold the stored range.
		/// </summary>
		protected void Update0216( )
		{
			if ( AnyError == 0 )
			{
				CheckExtendedTable0216( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0216( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000239 */
					pr_default.execute(37, new Object[] {A137RDUNroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
					pr_default.close(37);
					dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
					if ( (pr_default.getStatus(37) == 103) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
						AnyError = 1;
					}
					if ( AnyError == 0 )
					{
						getByPrimaryKey0216( ) ;
					}
				}
				EndLevel0216( ) ;
			}
			CloseExtendedTableCursors0216( ) ;
		}

		/// <summary>
		/// Deletes by the seven-part key after the concurrency check passes. There is no
		/// OnDeleteControls step, and Gx_mode is left at DLT until ProcessLevel0214 restores it.
		/// </summary>
		protected void Delete0216( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0216( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000240 */
				pr_default.execute(38, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
				pr_default.close(38);
				dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil");
			}
			EndLevel0216( ) ;
		}

		/// <summary>
		/// Closes cursor 2, the concurrency re-read, only outside INS mode, and on error clears
		/// context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel0216( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Walks the used ranges of one document type, reading the serie and from-number that
		/// complete each range's key.
		/// </summary>
		public void ScanStart0216( )
		{
			/* Using cursor T000241 */
			pr_default.execute(39, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			RcdFound16 = 0;
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound16 = 1;
				A135RDUSerie = T000241_A135RDUSerie[0];
				A136RDUNroDesde = T000241_A136RDUNroDesde[0];
			}
		}

		protected void ScanNext0216( )
		{
			pr_default.readNext(39);
			RcdFound16 = 0;
			if ( (pr_default.getStatus(39) != 101) )
			{
				RcdFound16 = 1;
				A135RDUSerie = T000241_A135RDUSerie[0];
				A136RDUNroDesde = T000241_A136RDUNroDesde[0];
			}
		}

		protected void ScanEnd0216( )
		{
			pr_default.close(39);
		}

		protected void DisableAttributes0216( )
		{
			edtRDUSerie_Enabled = 0;
			edtRDUNroDesde_Enabled = 0;
			edtRDUNroHasta_Enabled = 0;
		}

		protected void InitializeNonKey0216( )
		{
			A137RDUNroHasta = 0;
		}

		/// <summary>
		/// Level 17, the voided ranges, mirrors level 16 over grid 146 and ResumenTipoCompRangoAnul.
		/// </summary>
		protected void ZM0217( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z140RDANroHasta = T00023_A140RDANroHasta[0];
				}
				else
				{
					Z140RDANroHasta = A140RDANroHasta;
				}
			}
			if ( GX_JID == -9 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z138RDASerie = A138RDASerie;
				Z139RDANroDesde = A139RDANroDesde;
				Z140RDANroHasta = A140RDANroHasta;
			}
		}

		/// <summary>
		/// Opens RDASerie and RDANroDesde only in INS mode, as on the other two levels, so stored
		/// voided ranges keep their key read-only.
		/// </summary>
		protected void standaloneModal0217( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRDASerie_Enabled = 0;
			}
			else
			{
				edtRDASerie_Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRDANroDesde_Enabled = 0;
			}
			else
			{
				edtRDANroDesde_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads NroHasta through cursor 40 and snapshots it with ZM0217(-9); unlike Load02110 and
		/// Load0216 it calls no OnLoadActions step.
		/// </summary>
		protected void Load0217( )
		{
			/* Using cursor T000242 */
			pr_default.execute(40, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound17 = 1;
				A140RDANroHasta = T000242_A140RDANroHasta[0];
				ZM0217( -9) ;
			}
			pr_default.close(40);
		}

		protected void CheckExtendedTable0217( )
		{
			Gx_BScreen = 1;
			standaloneModal0217( ) ;
		}

		/// <summary>
		/// Existence check through cursor 41 over the seven-part key ending in RDASerie and
		/// RDANroDesde; it reads no columns.
		/// </summary>
		protected void GetKey0217( )
		{
			/* Using cursor T000243 */
			pr_default.execute(41, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
			if ( (pr_default.getStatus(41) != 101) )
			{
				RcdFound17 = 1;
			}
			else
			{
				RcdFound17 = 0;
			}
			pr_default.close(41);
		}

		/// <summary>
		/// Reads one posted voided-range row back: it advances nGXsfl_146_idx, rebuilds the same
		/// two-part suffix the render used, and then reads the enabled flags, the values, the Z
		/// snapshot and the three row flags from controls named with that suffix. E.g. the first
		/// row of the second type reads RDASERIE_00010002.
		/// </summary>
		protected void ReadRow0217( )
		{
			nGXsfl_146_idx = nGXsfl_146_idx+1;
			sGXsfl_146_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_146_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
			edtRDASerie_Internalname = "RDASERIE_" + sGXsfl_146_idx;
			edtRDANroDesde_Internalname = "RDANRODESDE_" + sGXsfl_146_idx;
			edtRDANroHasta_Internalname = "RDANROHASTA_" + sGXsfl_146_idx;
			// Enabled flags come back from the hidden fields rather than from the mode, so the row
			// keeps the state it was drawn with.
			edtRDASerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDASERIE_"+sGXsfl_146_idx+"Enabled"), ",", "."));
			edtRDANroDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDANRODESDE_"+sGXsfl_146_idx+"Enabled"), ",", "."));
			edtRDANroHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDANROHASTA_"+sGXsfl_146_idx+"Enabled"), ",", "."));
			// The serie is taken as posted; this method applies no length or content rule to it.
			A138RDASerie = cgiGet( edtRDASerie_Internalname);
			// Numbers outside 0 to 9999999 are refused: e.g. "-5" or "12345678" add GXM_badnum,
			// set AnyError, wbErr and focus, and store 0 instead, while 9999999 itself passes.
			// With AnyError set, later writes of this post are skipped and webExecute rolls back.
			if ( ( ( context.localUtil.CToN( cgiGet( edtRDANroDesde_Internalname), ",", ".") < 0 ) ) || ( ( context.localUtil.CToN( cgiGet( edtRDANroDesde_Internalname), ",", ".") > 9999999 ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDANRODESDE");
				AnyError = 1;
				GX_FocusControl = edtRDANroDesde_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A139RDANroDesde = 0;
			}
			else
			{
				A139RDANroDesde = (int)(context.localUtil.CToN( cgiGet( edtRDANroDesde_Internalname), ",", "."));
			}
			// Same range rule for RDANroHasta, applied on its own without reference to
			// RDANroDesde.
			if ( ( ( context.localUtil.CToN( cgiGet( edtRDANroHasta_Internalname), ",", ".") < 0 ) ) || ( ( context.localUtil.CToN( cgiGet( edtRDANroHasta_Internalname), ",", ".") > 9999999 ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDANROHASTA");
				AnyError = 1;
				GX_FocusControl = edtRDANroHasta_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A140RDANroHasta = 0;
			}
			else
			{
				A140RDANroHasta = (int)(context.localUtil.CToN( cgiGet( edtRDANroHasta_Internalname), ",", "."));
			}
			// These Z values are the snapshot SendRow wrote at render time;
			// CheckOptimisticConcurrency0217 compares Z140RDANroHasta with the stored value.
			GXCCtl = "Z138RDASerie_" + sGXsfl_146_idx;
			Z138RDASerie = cgiGet( GXCCtl);
			GXCCtl = "Z139RDANroDesde_" + sGXsfl_146_idx;
			Z139RDANroDesde = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z140RDANroHasta_" + sGXsfl_146_idx;
			Z140RDANroHasta = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The three flags drive ProcessNestedLevel0217's choice of insert, update, delete or
			// skip for this row.
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_146_idx;
			nRcdDeleted_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_17_" + sGXsfl_146_idx;
			nRcdExists_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_17_" + sGXsfl_146_idx;
			nIsMod_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// On a hit, ZM0217(9) must run before the row is copied into the A fields, because it
		/// reads the stored NroHasta to build the Z snapshot.
		/// </summary>
		protected void getByPrimaryKey0217( )
		{
			/* Using cursor T00023 */
			pr_default.execute(1, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0217( 9) ;
				RcdFound17 = 1;
				InitializeNonKey0217( ) ;
				A138RDASerie = T00023_A138RDASerie[0];
				A139RDANroDesde = T00023_A139RDANroDesde[0];
				A140RDANroHasta = T00023_A140RDANroHasta[0];
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z138RDASerie = A138RDASerie;
				Z139RDANroDesde = A139RDANroDesde;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0217( ) ;
				Load0217( ) ;
				Gx_mode = sMode17;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound17 = 0;
				InitializeNonKey0217( ) ;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0217( ) ;
				Gx_mode = sMode17;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0217( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// For any mode but insert, re-reads the stored range and compares its NroHasta with the Z
		/// snapshot; a missing row counts as changed.
		/// </summary>
		protected void CheckOptimisticConcurrency0217( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00022 */
				pr_default.execute(0, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// E.g. a voided range drawn with NroHasta 120 whose stored row has since been
				// removed returns status 101 and is reported as changed, so nothing is written for
				// it.
				if ( (pr_default.getStatus(0) == 101) || ( Z140RDANroHasta != T00022_A140RDANroHasta[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ResumenTipoCompRangoAnul"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts a voided range through cursor 42, the seven key parts followed by RDANroHasta,
		/// after ZM0217(0) sets Z from A in INS mode; status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert0217( )
		{
			if ( AnyError == 0 )
			{
				CheckExtendedTable0217( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0217( 0) ;
				CheckOptimisticConcurrency0217( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000244 */
					pr_default.execute(42, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde, A140RDANroHasta});
					pr_default.close(42);
					dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
					if ( (pr_default.getStatus(42) == 1) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
				}
				else
				{
					Load0217( ) ;
				}
				EndLevel0217( ) ;
			}
		}

		/// <summary>
		/// Changes only RDANroHasta through cursor 43, new value first and the seven key parts
		/// after, then reloads the row with getByPrimaryKey0217 when no error was found.
		/// </summary>
		protected void Update0217( )
		{
			if ( AnyError == 0 )
			{
				CheckExtendedTable0217( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0217( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000245 */
					pr_default.execute(43, new Object[] {A140RDANroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
					pr_default.close(43);
					dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
					if ( (pr_default.getStatus(43) == 103) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
						AnyError = 1;
					}
					if ( AnyError == 0 )
					{
						getByPrimaryKey0217( ) ;
					}
				}
				EndLevel0217( ) ;
			}
		}

		/// <summary>
		/// Deletes by the seven-part key through cursor 44 once the concurrency check passes,
		/// leaving Gx_mode at DLT for the caller to restore.
		/// </summary>
		protected void Delete0217( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0217( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000246 */
				pr_default.execute(44, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
				pr_default.close(44);
				dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul");
			}
			EndLevel0217( ) ;
		}

		/// <summary>
		/// Closes cursor 0, the concurrency re-read, outside INS mode, and on error clears
		/// context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel0217( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Walks the voided ranges of one document type, reading the serie and from-number that
		/// complete each range's key.
		/// </summary>
		public void ScanStart0217( )
		{
			/* Using cursor T000247 */
			pr_default.execute(45, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound17 = 1;
				A138RDASerie = T000247_A138RDASerie[0];
				A139RDANroDesde = T000247_A139RDANroDesde[0];
			}
		}

		/// <summary>
		/// Advances cursor 45; RcdFound17 drops to 0 at the end of the voided ranges of the current
		/// type.
		/// </summary>
		protected void ScanNext0217( )
		{
			pr_default.readNext(45);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(45) != 101) )
			{
				RcdFound17 = 1;
				A138RDASerie = T000247_A138RDASerie[0];
				A139RDANroDesde = T000247_A139RDANroDesde[0];
			}
		}

		protected void ScanEnd0217( )
		{
			pr_default.close(45);
		}

		protected void DisableAttributes0217( )
		{
			edtRDASerie_Enabled = 0;
			edtRDANroDesde_Enabled = 0;
			edtRDANroHasta_Enabled = 0;
		}

		protected void InitializeNonKey0217( )
		{
			A140RDANroHasta = 0;
		}

		/// <summary>
		/// Runs once per request before anything else. It enables the non-key amount and to-number
		/// columns, which only DisableAttributes turns off again, creates the three grid containers
		/// and builds pr_default over resumen_bc__default. The jagged array lists, per cursor
		/// number, the buffers that cursor fills: e.g. entry 27 holds T000229_A114RepTpoCmp, which
		/// ScanStart0214 reads at [0]. Existence checks 29, 35 and 41 get empty arrays and write
		/// cursors get null, so these positions must stay aligned with getCursors.
		/// </summary>
		public void initialize( )
		{
			edtRepTotMntNoGrv_Enabled = 1;
			edtRepTotMntExpyAsim_Enabled = 1;
			edtRepTotMntImpPerc_Enabled = 1;
			edtRepTotMntIVAenSusp_Enabled = 1;
			edtRepTotMntIVATasaMin_Enabled = 1;
			edtRepTotMntIVATasaBas_Enabled = 1;
			edtRepTotMntIVAOtra_Enabled = 1;
			edtRepMntIVATasaMin_Enabled = 1;
			edtRepMntIVATasaBas_Enabled = 1;
			edtRepMntIVAOtra_Enabled = 1;
			edtRepIVATasaMin_Enabled = 1;
			edtRepIVATasaBas_Enabled = 1;
			edtRepTotMntTotal_Enabled = 1;
			edtRepTotMntRetenido_Enabled = 1;
			edtRepTotMntCredFisc_Enabled = 1;
			edtRDUNroHasta_Enabled = 1;
			edtRDANroHasta_Enabled = 1;
			Gridresumen_bc_tipocomp_montosContainer = new GXWebGrid( context);
			Gridresumen_bc_tipocomp_rangoutilContainer = new GXWebGrid( context);
			Gridresumen_bc_tipocomp_rangoanulContainer = new GXWebGrid( context);
			dsDefault = context.DataStore;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.resumen_bc__default(),
				new Object[][] {
					 new Object[] {T00022_A140RDANroHasta}
					,new Object[] {T00023_A138RDASerie, T00023_A139RDANroDesde, T00023_A140RDANroHasta}
					,new Object[] {T00024_A137RDUNroHasta}
					,new Object[] {T00025_A135RDUSerie, T00025_A136RDUNroDesde, T00025_A137RDUNroHasta}
					,new Object[] {T00026_A117RepTotMntNoGrv, T00026_A118RepTotMntExpyAsim, T00026_A119RepTotMntImpPerc, T00026_A120RepTotMntIVAenSusp, T00026_A121RepTotMntIVATasaMin, T00026_A122RepTotMntIVATasaBas, T00026_A123RepTotMntIVAOtra, T00026_A124RepMntIVATasaMin, T00026_A125RepMntIVATasaBas, T00026_A126RepMntIVAOtra, T00026_A127RepIVATasaMin, T00026_A128RepIVATasaBas, T00026_A129RepTotMntTotal, T00026_A130RepTotMntRetenido, T00026_A434RepTotMntCredFisc}
					,new Object[] {T00027_A115RepFecha, T00027_A116RepCodSuc, T00027_A551RepIndPagCta3ros, T00027_A117RepTotMntNoGrv, T00027_A118RepTotMntExpyAsim, T00027_A119RepTotMntImpPerc, T00027_A120RepTotMntIVAenSusp, T00027_A121RepTotMntIVATasaMin, T00027_A122RepTotMntIVATasaBas, T00027_A123RepTotMntIVAOtra, T00027_A124RepMntIVATasaMin, T00027_A125RepMntIVATasaBas, T00027_A126RepMntIVAOtra, T00027_A127RepIVATasaMin, T00027_A128RepIVATasaBas, T00027_A129RepTotMntTotal, T00027_A130RepTotMntRetenido, T00027_A434RepTotMntCredFisc}
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,null
					,new Object[] {T000229_A114RepTpoCmp}
					,new Object[] {T000230_A117RepTotMntNoGrv, T000230_A118RepTotMntExpyAsim, T000230_A119RepTotMntImpPerc, T000230_A120RepTotMntIVAenSusp, T000230_A121RepTotMntIVATasaMin, T000230_A122RepTotMntIVATasaBas, T000230_A123RepTotMntIVAOtra, T000230_A124RepMntIVATasaMin, T000230_A125RepMntIVATasaBas, T000230_A126RepMntIVAOtra, T000230_A127RepIVATasaMin, T000230_A128RepIVATasaBas, T000230_A129RepTotMntTotal, T000230_A130RepTotMntRetenido, T000230_A434RepTotMntCredFisc}
					,new Object[] {}
					,null
					,null
					,null
					,new Object[] {T000235_A115RepFecha, T000235_A116RepCodSuc, T000235_A551RepIndPagCta3ros}
					,new Object[] {T000236_A137RDUNroHasta}
					,new Object[] {}
					,null
					,null
					,null
					,new Object[] {T000241_A135RDUSerie, T000241_A136RDUNroDesde}
					,new Object[] {T000242_A140RDANroHasta}
					,new Object[] {}
					,null
					,null
					,null
					,new Object[] {T000247_A138RDASerie, T000247_A139RDANroDesde}
				}
			);
		}

		/// <summary>
		/// Flags used as 0 or 1: RcdFound14, 110, 16 and 17 say whether the last scan or key read
		/// of that level found a row, and AnyError, once 1, makes every later write in the request
		/// skip and webExecute roll back. The nRcdDeleted, nRcdExists and nIsMod fields hold the
		/// current row's state, written into hidden fields at render and read back from them on
		/// post.
		/// </summary>
		private short RcdFound14, RcdFound110, RcdFound16, RcdFound17, AnyError, Gx_BScreen, nRcdDeleted_110 ;
		private short nRcdExists_110, nIsMod_110, nRcdDeleted_16, nRcdExists_16, nIsMod_16, nRcdDeleted_17 ;
		/// <summary>
		/// A fields hold the working values of the current row and Z fields the snapshot it was
		/// drawn with; A1EmpresaId through A114RepTpoCmp form the key prefix shared by all three
		/// nested levels.
		/// </summary>
		private short nRcdExists_17, nIsMod_17, A1EmpresaId, Z1EmpresaId, A113RepSecEnvio, Z113RepSecEnvio ;
		private short A114RepTpoCmp, Z114RepTpoCmp, A116RepCodSuc, Z116RepCodSuc, A551RepIndPagCta3ros ;
		private short Z551RepIndPagCta3ros ;
		/// <summary>
		/// For each grid, nRC_ is the posted row count and nGXsfl_ _idx the current row: 76 is the
		/// document-type loop, 91 the amounts, 136 the used ranges and 146 the voided ranges.
		/// </summary>
		private int nRC_GXsfl_76, nGXsfl_76_idx, nRC_GXsfl_91, nGXsfl_91_idx, nRC_GXsfl_136, nGXsfl_136_idx ;
		private int nRC_GXsfl_146, nGXsfl_146_idx, A136RDUNroDesde, Z136RDUNroDesde, A137RDUNroHasta ;
		private int Z137RDUNroHasta, A139RDANroDesde, Z139RDANroDesde, A140RDANroHasta, Z140RDANroHasta ;
		/// <summary>
		/// Enabled flags per column, 1 or 0, sent to the page with each row and, for the range
		/// grids, read back on post.
		/// </summary>
		private int edtRepTpoCmp_Enabled, edtRepCantDocsUtil_Enabled, edtRepCantDocsMay_topeUI_Enabled ;
		private int edtRepCantDocsAnulados_Enabled, edtRepCantDocsEmi_Enabled ;
		private int edtRepFecha_Enabled, edtRepCodSuc_Enabled, edtRepIndPagCta3ros_Enabled ;
		private int edtRepTotMntNoGrv_Enabled, edtRepTotMntExpyAsim_Enabled, edtRepTotMntImpPerc_Enabled ;
		private int edtRepTotMntIVAenSusp_Enabled, edtRepTotMntIVATasaMin_Enabled ;
		private int edtRepTotMntIVATasaBas_Enabled, edtRepTotMntIVAOtra_Enabled, edtRepMntIVATasaMin_Enabled ;
		private int edtRepMntIVATasaBas_Enabled, edtRepMntIVAOtra_Enabled, edtRepIVATasaMin_Enabled ;
		private int edtRepIVATasaBas_Enabled, edtRepTotMntTotal_Enabled, edtRepTotMntRetenido_Enabled ;
		private int edtRepTotMntCredFisc_Enabled ;
		private int edtRDUSerie_Enabled, edtRDUNroDesde_Enabled, edtRDUNroHasta_Enabled, edtRDASerie_Enabled ;
		private int edtRDANroDesde_Enabled, edtRDANroHasta_Enabled ;
		private int subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle ;
		private int subGridresumen_bc_tipocomp_rangoutil_Backstyle ;
		private int subGridresumen_bc_tipocomp_rangoutil_Backcolor ;
		private int subGridresumen_bc_tipocomp_rangoutil_Allbackcolor ;
		private int subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle ;
		private int subGridresumen_bc_tipocomp_rangoanul_Backstyle ;
		private int subGridresumen_bc_tipocomp_rangoanul_Backcolor ;
		private int subGridresumen_bc_tipocomp_rangoanul_Allbackcolor ;
		private DateTime A112RepFechaResumen, Z112RepFechaResumen, A115RepFecha, Z115RepFecha ;
		private decimal A117RepTotMntNoGrv, Z117RepTotMntNoGrv, A118RepTotMntExpyAsim, Z118RepTotMntExpyAsim ;
		private decimal A119RepTotMntImpPerc, Z119RepTotMntImpPerc, A120RepTotMntIVAenSusp ;
		private decimal Z120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, Z121RepTotMntIVATasaMin ;
		private decimal A122RepTotMntIVATasaBas, Z122RepTotMntIVATasaBas, A123RepTotMntIVAOtra ;
		private decimal Z123RepTotMntIVAOtra, A124RepMntIVATasaMin, Z124RepMntIVATasaMin ;
		private decimal A125RepMntIVATasaBas, Z125RepMntIVATasaBas, A126RepMntIVAOtra, Z126RepMntIVAOtra ;
		private decimal A127RepIVATasaMin, Z127RepIVATasaMin, A128RepIVATasaBas, Z128RepIVATasaBas ;
		private decimal A129RepTotMntTotal, Z129RepTotMntTotal, A130RepTotMntRetenido, Z130RepTotMntRetenido ;
		private decimal A434RepTotMntCredFisc, Z434RepTotMntCredFisc ;
		/// <summary>
		/// Gx_longc links the three comparison groups of CheckOptimisticConcurrency02110; wbErr is
		/// set when a posted number falls outside its range.
		/// </summary>
		private bool Gx_longc, wbErr ;
		/// <summary>
		/// Gx_mode is the request mode that every routine reads; the sMode fields hold it while a
		/// level switches it for a moment. The sGXsfl_ _idx strings are the padded suffixes used in
		/// control names.
		/// </summary>
		private string Gx_mode, sMode14, sMode110, sMode16, sMode17, sGXsfl_76_idx, sGXsfl_91_idx ;
		private string sGXsfl_136_idx, sGXsfl_146_idx, GXCCtl, TempTags, ClassString, StyleString ;
		private string ROClassString, GX_FocusControl, A111RepRUCEmisor, Z111RepRUCEmisor, A135RDUSerie ;
		private string Z135RDUSerie, A138RDASerie, Z138RDASerie, edtRepFecha_Internalname ;
		private string edtRepCodSuc_Internalname, edtRepIndPagCta3ros_Internalname ;
		private string edtRepTotMntNoGrv_Internalname, edtRepTotMntExpyAsim_Internalname ;
		private string edtRepTotMntImpPerc_Internalname, edtRepTotMntIVAenSusp_Internalname ;
		private string edtRepTotMntIVATasaMin_Internalname, edtRepTotMntIVATasaBas_Internalname ;
		private string edtRepTotMntIVAOtra_Internalname, edtRepMntIVATasaMin_Internalname ;
		private string edtRepMntIVATasaBas_Internalname, edtRepMntIVAOtra_Internalname ;
		private string edtRepIVATasaMin_Internalname, edtRepIVATasaBas_Internalname ;
		private string edtRepTotMntTotal_Internalname, edtRepTotMntRetenido_Internalname ;
		private string edtRepTotMntCredFisc_Internalname, edtRDUSerie_Internalname, edtRDUSerie_Jsonclick ;
		private string edtRDUNroDesde_Internalname, edtRDUNroDesde_Jsonclick, edtRDUNroHasta_Internalname ;
		private string edtRDUNroHasta_Jsonclick, edtRDASerie_Internalname, edtRDASerie_Jsonclick ;
		private string edtRDANroDesde_Internalname, edtRDANroDesde_Jsonclick, edtRDANroHasta_Internalname ;
		private string edtRDANroHasta_Jsonclick, subGridresumen_bc_tipocomp_rangoutil_Class ;
		private string subGridresumen_bc_tipocomp_rangoutil_Linesclass ;
		private string subGridresumen_bc_tipocomp_rangoanul_Class ;
		private string subGridresumen_bc_tipocomp_rangoanul_Linesclass ;
		private GXWebGrid Gridresumen_bc_tipocomp_montosContainer ;
		private GXWebGrid Gridresumen_bc_tipocomp_rangoutilContainer ;
		private GXWebGrid Gridresumen_bc_tipocomp_rangoanulContainer ;
		private GXWebRow Gridresumen_bc_tipocomp_montosRow, Gridresumen_bc_tipocomp_rangoutilRow ;
		private GXWebRow Gridresumen_bc_tipocomp_rangoanulRow ;
		/// <summary>
		/// pr_default runs the cursors of resumen_bc__default by number; dsDefault gives access to
		/// the smart cache that each write marks as updated.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GxDataStore dsDefault ;
		/// <summary>
		/// One-element buffers, one per column of a read cursor; after each execute or readNext the
		/// page copies element 0 into its A or Z fields before the next read of the same cursor
		/// refills it.
		/// </summary>
		private int[] T00022_A140RDANroHasta = new int[1] ;
		private string[] T00023_A138RDASerie = new string[1] ;
		private int[] T00023_A139RDANroDesde = new int[1] ;
		private int[] T00023_A140RDANroHasta = new int[1] ;
		private int[] T00024_A137RDUNroHasta = new int[1] ;
		private string[] T00025_A135RDUSerie = new string[1] ;
		private int[] T00025_A136RDUNroDesde = new int[1] ;
		private int[] T00025_A137RDUNroHasta = new int[1] ;
		private decimal[] T00026_A117RepTotMntNoGrv = new decimal[1] ;
		private decimal[] T00026_A118RepTotMntExpyAsim = new decimal[1] ;
		private decimal[] T00026_A119RepTotMntImpPerc = new decimal[1] ;
		private decimal[] T00026_A120RepTotMntIVAenSusp = new decimal[1] ;
		private decimal[] T00026_A121RepTotMntIVATasaMin = new decimal[1] ;
		private decimal[] T00026_A122RepTotMntIVATasaBas = new decimal[1] ;
		private decimal[] T00026_A123RepTotMntIVAOtra = new decimal[1] ;
		private decimal[] T00026_A124RepMntIVATasaMin = new decimal[1] ;
		private decimal[] T00026_A125RepMntIVATasaBas = new decimal[1] ;
		private decimal[] T00026_A126RepMntIVAOtra = new decimal[1] ;
		private decimal[] T00026_A127RepIVATasaMin = new decimal[1] ;
		private decimal[] T00026_A128RepIVATasaBas = new decimal[1] ;
		private decimal[] T00026_A129RepTotMntTotal = new decimal[1] ;
		private decimal[] T00026_A130RepTotMntRetenido = new decimal[1] ;
		private decimal[] T00026_A434RepTotMntCredFisc = new decimal[1] ;
		private DateTime[] T00027_A115RepFecha = new DateTime[1] ;
		private short[] T00027_A116RepCodSuc = new short[1] ;
		private short[] T00027_A551RepIndPagCta3ros = new short[1] ;
		private decimal[] T00027_A117RepTotMntNoGrv = new decimal[1] ;
		private decimal[] T00027_A118RepTotMntExpyAsim = new decimal[1] ;
		private decimal[] T00027_A119RepTotMntImpPerc = new decimal[1] ;
		private decimal[] T00027_A120RepTotMntIVAenSusp = new decimal[1] ;
		private decimal[] T00027_A121RepTotMntIVATasaMin = new decimal[1] ;
		private decimal[] T00027_A122RepTotMntIVATasaBas = new decimal[1] ;
		private decimal[] T00027_A123RepTotMntIVAOtra = new decimal[1] ;
		private decimal[] T00027_A124RepMntIVATasaMin = new decimal[1] ;
		private decimal[] T00027_A125RepMntIVATasaBas = new decimal[1] ;
		private decimal[] T00027_A126RepMntIVAOtra = new decimal[1] ;
		private decimal[] T00027_A127RepIVATasaMin = new decimal[1] ;
		private decimal[] T00027_A128RepIVATasaBas = new decimal[1] ;
		private decimal[] T00027_A129RepTotMntTotal = new decimal[1] ;
		private decimal[] T00027_A130RepTotMntRetenido = new decimal[1] ;
		private decimal[] T00027_A434RepTotMntCredFisc = new decimal[1] ;
		private short[] T000229_A114RepTpoCmp = new short[1] ;
		private decimal[] T000230_A117RepTotMntNoGrv = new decimal[1] ;
		private decimal[] T000230_A118RepTotMntExpyAsim = new decimal[1] ;
		private decimal[] T000230_A119RepTotMntImpPerc = new decimal[1] ;
		private decimal[] T000230_A120RepTotMntIVAenSusp = new decimal[1] ;
		private decimal[] T000230_A121RepTotMntIVATasaMin = new decimal[1] ;
		private decimal[] T000230_A122RepTotMntIVATasaBas = new decimal[1] ;
		private decimal[] T000230_A123RepTotMntIVAOtra = new decimal[1] ;
		private decimal[] T000230_A124RepMntIVATasaMin = new decimal[1] ;
		private decimal[] T000230_A125RepMntIVATasaBas = new decimal[1] ;
		private decimal[] T000230_A126RepMntIVAOtra = new decimal[1] ;
		private decimal[] T000230_A127RepIVATasaMin = new decimal[1] ;
		private decimal[] T000230_A128RepIVATasaBas = new decimal[1] ;
		private decimal[] T000230_A129RepTotMntTotal = new decimal[1] ;
		private decimal[] T000230_A130RepTotMntRetenido = new decimal[1] ;
		private decimal[] T000230_A434RepTotMntCredFisc = new decimal[1] ;
		private DateTime[] T000235_A115RepFecha = new DateTime[1] ;
		private short[] T000235_A116RepCodSuc = new short[1] ;
		private short[] T000235_A551RepIndPagCta3ros = new short[1] ;
		private int[] T000236_A137RDUNroHasta = new int[1] ;
		private string[] T000241_A135RDUSerie = new string[1] ;
		private int[] T000241_A136RDUNroDesde = new int[1] ;
		private int[] T000242_A140RDANroHasta = new int[1] ;
		private string[] T000247_A138RDASerie = new string[1] ;
		private int[] T000247_A139RDANroDesde = new int[1] ;
	}

	/// <summary>
	/// The cursors of resumen_bc, by number: ? stands for each parameter, in the order of the
	/// page's execute call. Cursors 6 to 26 are not used by this page.
	/// </summary>
	public class resumen_bc__default : IDataStoreHelper
	{
		/// <summary>
		/// The key prefix of every nested table: the summary key plus RepTpoCmp, five placeholders
		/// in all. Each level's key appends its own parts, so the value arrays in the page's
		/// execute calls must list key values in exactly this order.
		/// </summary>
		const string TipoCompKey = "EmpresaId = ? AND RepRUCEmisor = ? AND RepFechaResumen = ? AND RepSecEnvio = ? AND RepTpoCmp = ?";
		const string MontosKey = TipoCompKey + " AND RepFecha = ? AND RepCodSuc = ? AND RepIndPagCta3ros = ?";
		const string RangoUtilKey = TipoCompKey + " AND RDUSerie = ? AND RDUNroDesde = ?";
		const string RangoAnulKey = TipoCompKey + " AND RDASerie = ? AND RDANroDesde = ?";
		/// <summary>
		/// The fifteen amount columns in the order of the A fields and T buffers; T00026, T00027
		/// and T000230 return them in this order, and the insert lists them after the eight key
		/// columns, 23 placeholders in all.
		/// </summary>
		const string AmountColumns = "RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc";

		/// <summary>
		/// Returns the cursors at the index the page passes to execute, e.g. execute(27) runs the
		/// 28th entry, T000229. Removing or reordering an entry would shift every later number,
		/// both here and in the buffer table built by initialize. The three SELECTs built with true
		/// as second argument, T00022, T00024 and T00026, are the ones the concurrency checks use.
		/// </summary>
		public Cursor[] getCursors( )
		{
			return new Cursor[] {
				 new Cursor("SELECT RDANroHasta FROM ResumenTipoCompRangoAnul WHERE " + RangoAnulKey, true) /* T00022 */
				,new Cursor("SELECT RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul WHERE " + RangoAnulKey) /* T00023 */
				,new Cursor("SELECT RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE " + RangoUtilKey, true) /* T00024 */
				,new Cursor("SELECT RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE " + RangoUtilKey) /* T00025 */
				,new Cursor("SELECT " + AmountColumns + " FROM ResumenTipoCompMontos WHERE " + MontosKey, true) /* T00026 */
				,new Cursor("SELECT RepFecha, RepCodSuc, RepIndPagCta3ros, " + AmountColumns + " FROM ResumenTipoCompMontos WHERE " + MontosKey) /* T00027 */
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,null
				,new Cursor("SELECT RepTpoCmp FROM ResumenTipoComp WHERE EmpresaId = ? AND RepRUCEmisor = ? AND RepFechaResumen = ? AND RepSecEnvio = ? ORDER BY RepTpoCmp") /* T000229 */
				,new Cursor("SELECT " + AmountColumns + " FROM ResumenTipoCompMontos WHERE " + MontosKey) /* T000230 */
				,new Cursor("SELECT 1 FROM ResumenTipoCompMontos WHERE " + MontosKey) /* T000231 */
				,new Cursor("INSERT INTO ResumenTipoCompMontos (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, " + AmountColumns + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)") /* T000232 */
				,new Cursor("UPDATE ResumenTipoCompMontos SET RepTotMntNoGrv = ?, RepTotMntExpyAsim = ?, RepTotMntImpPerc = ?, RepTotMntIVAenSusp = ?, RepTotMntIVATasaMin = ?, RepTotMntIVATasaBas = ?, RepTotMntIVAOtra = ?, RepMntIVATasaMin = ?, RepMntIVATasaBas = ?, RepMntIVAOtra = ?, RepIVATasaMin = ?, RepIVATasaBas = ?, RepTotMntTotal = ?, RepTotMntRetenido = ?, RepTotMntCredFisc = ? WHERE " + MontosKey) /* T000233 */
				,new Cursor("DELETE FROM ResumenTipoCompMontos WHERE " + MontosKey) /* T000234 */
				,new Cursor("SELECT RepFecha, RepCodSuc, RepIndPagCta3ros FROM ResumenTipoCompMontos WHERE " + TipoCompKey + " ORDER BY RepFecha, RepCodSuc, RepIndPagCta3ros") /* T000235 */
				,new Cursor("SELECT RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE " + RangoUtilKey) /* T000236 */
				,new Cursor("SELECT 1 FROM ResumenTipoCompRangoUtil WHERE " + RangoUtilKey) /* T000237 */
				,new Cursor("INSERT INTO ResumenTipoCompRangoUtil (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta) VALUES (?, ?, ?, ?, ?, ?, ?, ?)") /* T000238 */
				,new Cursor("UPDATE ResumenTipoCompRangoUtil SET RDUNroHasta = ? WHERE " + RangoUtilKey) /* T000239 */
				,new Cursor("DELETE FROM ResumenTipoCompRangoUtil WHERE " + RangoUtilKey) /* T000240 */
				,new Cursor("SELECT RDUSerie, RDUNroDesde FROM ResumenTipoCompRangoUtil WHERE " + TipoCompKey + " ORDER BY RDUSerie, RDUNroDesde") /* T000241 */
				,new Cursor("SELECT RDANroHasta FROM ResumenTipoCompRangoAnul WHERE " + RangoAnulKey) /* T000242 */
				,new Cursor("SELECT 1 FROM ResumenTipoCompRangoAnul WHERE " + RangoAnulKey) /* T000243 */
				,new Cursor("INSERT INTO ResumenTipoCompRangoAnul (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta) VALUES (?, ?, ?, ?, ?, ?, ?, ?)") /* T000244 */
				,new Cursor("UPDATE ResumenTipoCompRangoAnul SET RDANroHasta = ? WHERE " + RangoAnulKey) /* T000245 */
				,new Cursor("DELETE FROM ResumenTipoCompRangoAnul WHERE " + RangoAnulKey) /* T000246 */
				,new Cursor("SELECT RDASerie, RDANroDesde FROM ResumenTipoCompRangoAnul WHERE " + TipoCompKey + " ORDER BY RDASerie, RDANroDesde") /* T000247 */
			};
		}
	}
}
