-- The summary's tables. Amounts are kept as text, since SQLite's numbers hold only 15 digits.
CREATE TABLE ResumenTipoComp (
  EmpresaId SMALLINT NOT NULL, RepRUCEmisor CHAR(12) NOT NULL, RepFechaResumen DATE NOT NULL, RepSecEnvio SMALLINT NOT NULL,
  RepTpoCmp SMALLINT NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp));
CREATE TABLE ResumenTipoCompMontos (
  EmpresaId SMALLINT NOT NULL, RepRUCEmisor CHAR(12) NOT NULL, RepFechaResumen DATE NOT NULL, RepSecEnvio SMALLINT NOT NULL,
  RepTpoCmp SMALLINT NOT NULL, RepFecha DATE NOT NULL, RepCodSuc SMALLINT NOT NULL, RepIndPagCta3ros SMALLINT NOT NULL,
  RepTotMntNoGrv TEXT NOT NULL, RepTotMntExpyAsim TEXT NOT NULL, RepTotMntImpPerc TEXT NOT NULL, RepTotMntIVAenSusp TEXT NOT NULL,
  RepTotMntIVATasaMin TEXT NOT NULL, RepTotMntIVATasaBas TEXT NOT NULL, RepTotMntIVAOtra TEXT NOT NULL, RepMntIVATasaMin TEXT NOT NULL,
  RepMntIVATasaBas TEXT NOT NULL, RepMntIVAOtra TEXT NOT NULL, RepIVATasaMin TEXT NOT NULL, RepIVATasaBas TEXT NOT NULL,
  RepTotMntTotal TEXT NOT NULL, RepTotMntRetenido TEXT NOT NULL, RepTotMntCredFisc TEXT NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros));
CREATE TABLE ResumenTipoCompRangoUtil (
  EmpresaId SMALLINT NOT NULL, RepRUCEmisor CHAR(12) NOT NULL, RepFechaResumen DATE NOT NULL, RepSecEnvio SMALLINT NOT NULL,
  RepTpoCmp SMALLINT NOT NULL, RDUSerie CHAR(2) NOT NULL, RDUNroDesde INTEGER NOT NULL, RDUNroHasta INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde));
CREATE TABLE ResumenTipoCompRangoAnul (
  EmpresaId SMALLINT NOT NULL, RepRUCEmisor CHAR(12) NOT NULL, RepFechaResumen DATE NOT NULL, RepSecEnvio SMALLINT NOT NULL,
  RepTpoCmp SMALLINT NOT NULL, RDASerie CHAR(2) NOT NULL, RDANroDesde INTEGER NOT NULL, RDANroHasta INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde));
