/*
 * Form contract combining base form, dialog, disposal and view-info interfaces, plus a write-only
 * DataSourceRealisationRates list.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm.Interface;
using Produkcja.Zlecenie.Realizacja.Entity;
using System;
using System.Collections.Generic;

namespace Produkcja.Zlecenie.Realizacja.Interface
{
    internal interface I_Realisation : I_BaseForm, I_DialogWindow, IDisposable, I_ViewFormInfo
    {
        List<ClE_RealisationRate> DataSourceRealisationRates { set; }
    }
}
