using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class resumen_bc : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void ProcessLevel0214( )
		{
			// The nested levels may change Gx_mode, so it is saved here and restored after all
			// three have run, and the client is sent the restored value.
			sMode14 = Gx_mode;
			ProcessNestedLevel02110( ) ;
			ProcessNestedLevel0216( ) ;
			ProcessNestedLevel0217( ) ;
			Gx_mode = sMode14;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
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
		/// Opens the cursor over the document types of one summary, identified by company, issuer,
		/// summary date and sending sequence. RcdFound14 is 1 only while a row is current.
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
		/// Moves to the next document type; RcdFound14 drops to 0 once the rows are used up.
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
			pr_default.close(7);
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
		/// Keeps the Z snapshot of the amounts that the concurrency check compares against. GX_JID
		/// 7 or 0 takes the stored values, or on insert the values being written, since no stored
		/// row exists yet. GX_JID -7 copies the whole current row, key included, after a load.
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
		/// Loads the amounts for one row by its full eight-part key. RcdFound110 is set only on a
		/// hit and is never reset here on a miss.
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

		protected void CheckExtendedTable02110( )
		{
			Gx_BScreen = 1;
			standaloneModal02110( ) ;
			// An empty date (DateTime.MinValue) is accepted; any other date must fall on or after
			// 1753-01-01, so for example 1752-12-31 is rejected with the out-of-range message.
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
		/// Only checks whether the eight-part key exists and sets RcdFound110 to 1 or 0; no fields
		/// are loaded.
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
		/// On a hit, ZM02110(7) must run before the row is copied into the A fields, because it
		/// reads the stored amounts to build the Z snapshot.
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
				// The mode is switched to display only for the enable/disable pass and the reload,
				// then put back, so the caller's mode is the same afterwards.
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
			// In display and delete modes every field of this level is made read-only.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes02110( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// For any mode but insert, re-reads the stored row by its full key and compares every
		/// amount with the Z snapshot taken at load time; insert skips the check because no stored
		/// row exists yet.
		/// </summary>
		protected void CheckOptimisticConcurrency02110( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00026 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
				// Status 103 is reported as a record lock, and the method returns before any
				// amount is compared.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// The fifteen amounts are compared in three groups of five so that no single
				// condition grows too long; Gx_longc carries a mismatch from one group into the
				// next.
				Gx_longc = false;
				// Status 101 means the row is no longer there, which counts the same as a changed
				// amount.
				if ( (pr_default.getStatus(4) == 101) || ( Z117RepTotMntNoGrv != T00026_A117RepTotMntNoGrv[0] ) || ( Z118RepTotMntExpyAsim != T00026_A118RepTotMntExpyAsim[0] ) || ( Z119RepTotMntImpPerc != T00026_A119RepTotMntImpPerc[0] ) || ( Z120RepTotMntIVAenSusp != T00026_A120RepTotMntIVAenSusp[0] ) || ( Z121RepTotMntIVATasaMin != T00026_A121RepTotMntIVATasaMin[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( ( Z122RepTotMntIVATasaBas != T00026_A122RepTotMntIVATasaBas[0] ) || ( Z123RepTotMntIVAOtra != T00026_A123RepTotMntIVAOtra[0] ) || ( Z124RepMntIVATasaMin != T00026_A124RepMntIVATasaMin[0] ) || ( Z125RepMntIVATasaBas != T00026_A125RepMntIVATasaBas[0] ) || ( Z126RepMntIVAOtra != T00026_A126RepMntIVAOtra[0] ) ) )
				{
					Gx_longc = true;
				}
				// Only this third test raises the error, but because of the leading "! Gx_longc"
				// it also fires whenever an earlier group already found a change or a missing row.
				if ( ! Gx_longc && ( ( Z127RepIVATasaMin != T00026_A127RepIVATasaMin[0] ) || ( Z128RepIVATasaBas != T00026_A128RepIVATasaBas[0] ) || ( Z129RepTotMntTotal != T00026_A129RepTotMntTotal[0] ) || ( Z130RepTotMntRetenido != T00026_A130RepTotMntRetenido[0] ) || ( Z434RepTotMntCredFisc != T00026_A434RepTotMntCredFisc[0] ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ResumenTipoCompMontos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert02110( )
		{
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable02110( ) ;
			}
			if ( AnyError == 0 )
			{
				// On insert the snapshot is the values being inserted, because ZM02110(0) in
				// insert mode copies the A fields.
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
							// The cache entry for the table is marked as updated before the status
							// is checked, so it is invalidated even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							// Status 1 from the insert is reported as a duplicate primary key.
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
							// A lock found during the update is recorded as an error, but
							// DeferredUpdate02110 still runs afterwards.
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
									// After a successful update the row is re-read by its key,
									// which refreshes the Z snapshot for any later save.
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

		protected void Delete02110( )
		{
			// Delete forces "DLT" mode before validation, so the concurrency check re-reads the
			// stored row and the fields end up read-only.
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency02110( ) ;
			}
			if ( AnyError == 0 )
			{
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
			// EndLevel02110 runs in delete mode so that it closes the re-read cursor, and then the
			// mode saved just before is put back.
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

		protected void EndLevel02110( )
		{
			// Cursor 4 is opened only by the concurrency check, which never runs on insert, so it
			// is closed only for other modes.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			// After any error the pending redirect and the user return code are cleared.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Walks the amount rows of one document type; only the date, branch and third-party flag
		/// that complete each row's key are read.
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
			pr_default.close(5);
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
		/// Snapshot for the range of used numbers. Only RDUNroHasta is compared, because Serie and
		/// NroDesde are part of the key.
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
			// Serie and NroDesde belong to the range key, so they can be edited only while
			// inserting.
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
		/// Reads NroHasta for one range by its seven-part key. RcdFound16 is set only on a hit.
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
		/// Checks whether the range key exists, setting RcdFound16 to 1 or 0 without loading
		/// fields.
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
	}
}
