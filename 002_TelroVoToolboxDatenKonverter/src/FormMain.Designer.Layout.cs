/*
 * Finishes the deferred setup of the main form's controls after their properties have been set.
 * Each DevExpress control that implements ISupportInitialize gets EndInit, either on itself or,
 * for editors, on its Properties object. Each container gets ResumeLayout(false), often followed
 * by PerformLayout. The calls are grouped by screen area: the statistics pages, the Kontenrahmen
 * tab control with its Skr, KrWechsel, Ssl, BuKr, Kost and Skipkonten pages, the Mandant and
 * Bereich panels, and the data-view tab pages. No property values change here; the calls only
 * release batched initialisation and layout so the controls can apply their settings and arrange
 * their children.
 */
using System.Windows.Forms;

namespace TelroVo.Toolbox.DatenKonverter {
    public partial class FormMain : DevExpress.XtraEditors.XtraForm {
        #region InitializeComponent-Halbmethoden

        /// <summary>
        /// Form-level ResumeLayout and PerformLayout run last, after every child control finishes
        /// initialising.
        /// </summary>
        private void InitializeComponent_Layout() {
            // Only the layout pass for groupControl_Statistik_Salden runs here; its
            // ResumeLayout(false) is the last group call in
            // InitializeComponent_Mandant_Datenansicht. The pass takes effect only if that resume
            // has already run, because PerformLayout on a control whose layout is still suspended
            // is deferred rather than carried out.
            groupControl_Statistik_Salden.PerformLayout();

            // ResumeLayout(false) lifts the page's layout suspension without processing the layout
            // requests queued while it was suspended, so no pass runs on the page yet.
            Tp_Statistik_Belege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            // EndInit comes before the group's ResumeLayout, so the group has left its
            // initialisation state before any layout pass arranges it.
            groupControl5.ResumeLayout(false);
            // PerformLayout forces the pass that ResumeLayout(false) skipped and arranges the
            // group's child controls now.
            groupControl5.PerformLayout();

            // The Inventar and FreieFelder pages repeat the Belege order: page resume, group
            // EndInit, group resume, then the group's layout pass.
            Tp_Statistik_Inventar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            groupControl4.PerformLayout();

            Tp_Statistik_FreieFelder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)groupControl_Kontenrahmen).EndInit();
            // The outer Kontenrahmen group and its tab control get only EndInit and
            // ResumeLayout(false); no immediate layout pass is requested for these two containers.
            groupControl_Kontenrahmen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtra_Tc_Kontenrahmen).EndInit();
            xtra_Tc_Kontenrahmen.ResumeLayout(false);

            Tp_Kontenrahmen_Skr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grp_Skr_PraefixPersonen).EndInit();
            Grp_Skr_PraefixPersonen.ResumeLayout(false);
            // The check and text editors ended after this group call DevExpress editors whose
            // settings live in a Properties object. That is why the ISupportInitialize cast
            // targets Properties, not the editor itself.
            Grp_Skr_PraefixPersonen.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)checkEdit_Personen_Voranstellen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Personen_Ersetzen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Kreditoren_ErsteStelle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Debitoren_ErsteStelle.Properties).EndInit();

            Grp_Skr_Neu.ResumeLayout(false);
            // The editors ended after this panel include the Von/Bis range fields, the Verrechnung
            // and SV fields and several combo boxes. All of them are ended through Properties, in
            // no particular screen order.
            Grp_Skr_Neu.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_SV_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_SV_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_SV_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Verrechnung_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Skr_Versteuerung_Zeitraum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Bis_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Tdconv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Von_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Skr_Versteuerung_Art.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Verrechnung_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Bis_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Skr_Skr_Standard.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Von_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Verrechnung_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Bis_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Skr_Laenge_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Skr_Von_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Skr_Laenge_Personen.Properties).EndInit();

            // Each remaining Kontenrahmen page follows one order: the page resumes and lays out,
            // then each group holding a grid resumes, then the page's toolstrip resumes and lays
            // out.
            Tp_Kontenrahmen_KrWechsel.ResumeLayout(false);
            Tp_Kontenrahmen_KrWechsel.PerformLayout();

            // A grid needs two EndInit calls, one for the GridControl and one for its GridView,
            // because both implement ISupportInitialize. The group around them gets no
            // PerformLayout.
            Grp_Skr_Umleitungskonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Skr_KrUmleitung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Skr_Umleitung).EndInit();

            // A toolstrip arranges its items through its own layout, so it gets its own resume and
            // layout pass independent of the page.
            Tstrip_KrWechsel.ResumeLayout(false);
            Tstrip_KrWechsel.PerformLayout();

            Tp_Kontenrahmen_Ssl.ResumeLayout(false);
            Tp_Kontenrahmen_Ssl.PerformLayout();

            // Pages with two grid groups, such as Ssl, BuKr and Kost, end both groups and their
            // grids before the toolstrip.
            Grp_Skr_Ssl_Neu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Ssl_Missing).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Ssl_Neu).EndInit();

            Grp_Skr_Ssl_Alt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Ssl_Alt).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Ssl_Umleitung).EndInit();

            Tstrip_SSL.ResumeLayout(false);
            Tstrip_SSL.PerformLayout();

            Tp_Kontenrahmen_BuKr.ResumeLayout(false);
            Tp_Kontenrahmen_BuKr.PerformLayout();

            Grp_Skr_BuKr_Umleitung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_BuKr_Umleitung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_BuKr_Umleitung).EndInit();

            Grp_Skr_BuKr_Alt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_BuKr_Alt).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_BuKr_Alt).EndInit();

            Tstrip_Buchungskreise.ResumeLayout(false);
            Tstrip_Buchungskreise.PerformLayout();

            Tp_Kontenrahmen_Kost.ResumeLayout(false);
            Tp_Kontenrahmen_Kost.PerformLayout();

            // In the Kost page Grp_Skr_Kost2 is handled before Grp_Skr_Kost1; the two groups are
            // independent, so their relative order has no effect here.
            Grp_Skr_Kost2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Kost2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Kost2).EndInit();

            Grp_Skr_Kost1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Umleitung_Kost1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Umleitung_Kost1).EndInit();

            Tstrip_Kostenstellen.ResumeLayout(false);
            Tstrip_Kostenstellen.PerformLayout();

            Tp_Kontenrahmen_Skipkonten.ResumeLayout(false);
            Tp_Kontenrahmen_Skipkonten.PerformLayout();

            Grp_Skr_Skipkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Skipkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Skipkonten).EndInit();

            Tstrip_Skip.ResumeLayout(false);
            Tstrip_Skip.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)groupControl_Mandant).EndInit();
            // groupControl_Mandant is ended and resumed before its inner panels
            // Grp_Mandant_Stammdaten, Grp_Mandant_Nummer and Grp_Mandant_Skr. Here the outer
            // container is therefore released first.
            groupControl_Mandant.ResumeLayout(false);

            #region groupControl_Mandant

            // Stammdaten resumes and lays out without any editor EndInit following it in this
            // method.
            Grp_Mandant_Stammdaten.ResumeLayout(false);
            Grp_Mandant_Stammdaten.PerformLayout();

            Grp_Mandant_Nummer.ResumeLayout(false);
            // The editors ended after this panel are the monthly-files combo and the provider and
            // old and new Mandant number fields.
            Grp_Mandant_Nummer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Dateien_Monatlich.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Provider.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Nummer_Neu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Nummer_Alt.Properties).EndInit();

            Grp_Mandant_Skr.ResumeLayout(false);
            // The fields ended after this panel are the read-only Mandant summary fields and the
            // three combo boxes configured in InitializeComponent_Mandant_Datenansicht.
            Grp_Mandant_Skr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Art_Laenge_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Bis_Kreditor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Versteuerung_Zeitraum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Versteuerung_Art.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Von_Kreditor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Art_Laenge_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Bis_Debitor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Von_Debitor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Art_Laenge_Personenkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Art_Laenge_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Mandant_Art_Skr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Mandant_Laenge_Personen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Mandant_Laenge_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_Mandant_Skr_Alt.Properties).EndInit();

            ((System.ComponentModel.ISupportInitialize)groupControl_Bereich).EndInit();
            // The eight Bereich check boxes are ended through Properties after their group, and
            // the group gets no PerformLayout.
            groupControl_Bereich.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEdit_Anlagenbuchhaltung.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_OpListen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Saldenlisten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Buchungen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Sachkonten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Kreditoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Debitoren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_Finanzbuchhaltung.Properties).EndInit();


            #endregion groupControl_Mandant

            #region Register_Datenansicht

            // The data-view pages get ResumeLayout(false) only. Each holds one grid, except
            // Tp_Sachkonten, which holds two group controls that each wrap a grid.
            Tp_Mandant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Mandant).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Mandant).EndInit();

            Tp_Debitoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Debitoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Debitoren).EndInit();

            Tp_Kreditoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Kreditoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Kreditoren).EndInit();

            Tp_Sachkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            // groupControl7, the Unterkonten group, is released before groupControl6, the
            // Sachkonten group; both resume without a layout pass.
            groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Unterkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Unterkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Sachkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Sachkonten).EndInit();

            Tp_Buchungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Buchungen).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Buchungen).EndInit();

            Tp_Salden_Sachkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Salden_Sachkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Salden_Sachkonten).EndInit();

            Tp_Salden_Debitoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Salden_Debitoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Salden_Debitoren).EndInit();

            Tp_Salden_Kreditoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Salden_Kreditoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Salden_Kreditoren).EndInit();

            Tp_Op_Debitoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Op_Debitoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Op_Debitoren).EndInit();

            Tp_Op_Kreditoren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Op_Kreditoren).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Op_Kreditoren).EndInit();

            Tp_Op_Sachkonten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Op_Sachkonten).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Op_Sachkonten).EndInit();
            #endregion Register_Datenansicht

            // Passing false and then calling PerformLayout separately yields exactly one
            // form-level pass, which runs after the child groups above have had their own passes.
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion InitializeComponent-Halbmethoden
    }
}
