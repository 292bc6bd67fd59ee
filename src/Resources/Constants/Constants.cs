namespace Comet.Common.Resources.Constants {
    using System;
    
    
    /// <summary>
    ///   Classe de recurso de tipo fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Constants {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Constants() {
        }
        
        /// <summary>
        ///   Retorna a instância da classe ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Comet.Common.Resources.Constants.Constants", typeof(Constants).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   as pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Action.
        /// </summary>
        public static string Action {
            get {
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Actions.
        /// </summary>
        public static string Actions {
            get {
                return ResourceManager.GetString("Actions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Add.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Administrator.
        /// </summary>
        public static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alarm, Control &amp; Monitory Anomalies.
        /// </summary>
        public static string AlarmControlAnomalies {
            get {
                return ResourceManager.GetString("AlarmControlAnomalies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a All.
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Approved.
        /// </summary>
        public static string ApprovedDescription {
            get {
                return ResourceManager.GetString("ApprovedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Archive.
        /// </summary>
        public static string Archive {
            get {
                return ResourceManager.GetString("Archive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assets.
        /// </summary>
        public static string Assets {
            get {
                return ResourceManager.GetString("Assets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Audit.
        /// </summary>
        public static string Audit {
            get {
                return ResourceManager.GetString("Audit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Auditor.
        /// </summary>
        public static string Auditor {
            get {
                return ResourceManager.GetString("Auditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Awaiting Approval.
        /// </summary>
        public static string AwaitingApproval {
            get {
                return ResourceManager.GetString("AwaitingApproval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Awaiting Review.
        /// </summary>
        public static string AwaitingReview {
            get {
                return ResourceManager.GetString("AwaitingReview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Barrier.
        /// </summary>
        public static string Barrier {
            get {
                return ResourceManager.GetString("Barrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Barriers.
        /// </summary>
        public static string Barriers {
            get {
                return ResourceManager.GetString("Barriers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Certification Requirement (Past).
        /// </summary>
        public static string BreachOfSystemIntegrity {
            get {
                return ResourceManager.GetString("BreachOfSystemIntegrity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Business.
        /// </summary>
        public static string Business {
            get {
                return ResourceManager.GetString("Business", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelled.
        /// </summary>
        public static string CancelledDescription {
            get {
                return ResourceManager.GetString("CancelledDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chart.
        /// </summary>
        public static string Chart {
            get {
                return ResourceManager.GetString("Chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chemical or Hydrocarbon Release.
        /// </summary>
        public static string Chemical {
            get {
                return ResourceManager.GetString("Chemical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Client &amp; Customer Dispute.
        /// </summary>
        public static string ClientCustomerDispute {
            get {
                return ResourceManager.GetString("ClientCustomerDispute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Client &amp; Customer Dissatisfaction.
        /// </summary>
        public static string ClientCustomerDissatisfaction {
            get {
                return ResourceManager.GetString("ClientCustomerDissatisfaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Close Case.
        /// </summary>
        public static string CloseCase {
            get {
                return ResourceManager.GetString("CloseCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Closed.
        /// </summary>
        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Closed.
        /// </summary>
        public static string ClosedDescription {
            get {
                return ResourceManager.GetString("ClosedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Communication - Failed Verbal Communications.
        /// </summary>
        public static string Com_Verbal {
            get {
                return ResourceManager.GetString("Com_Verbal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Failed Verbal Communications.
        /// </summary>
        public static string Com_VerbalQ {
            get {
                return ResourceManager.GetString("Com_VerbalQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Communication - Failed Written Communications.
        /// </summary>
        public static string Com_Written {
            get {
                return ResourceManager.GetString("Com_Written", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Failed Written Communications.
        /// </summary>
        public static string Com_WrittenQ {
            get {
                return ResourceManager.GetString("Com_WrittenQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comet.
        /// </summary>
        public static string Comet {
            get {
                return ResourceManager.GetString("Comet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Human Factors.
        /// </summary>
        public static string CometFactors {
            get {
                return ResourceManager.GetString("CometFactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Potential.
        /// </summary>
        public static string CometLite {
            get {
                return ResourceManager.GetString("CometLite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Communication.
        /// </summary>
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Complete.
        /// </summary>
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Contract Breach &amp; Dispute.
        /// </summary>
        public static string ContractBreachDispute {
            get {
                return ResourceManager.GetString("ContractBreachDispute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Control Measure.
        /// </summary>
        public static string ControlMeasure {
            get {
                return ResourceManager.GetString("ControlMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Control Measures.
        /// </summary>
        public static string ControlMeasures {
            get {
                return ResourceManager.GetString("ControlMeasures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Corrections.
        /// </summary>
        public static string Correction {
            get {
                return ResourceManager.GetString("Correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Corrective.
        /// </summary>
        public static string Corrective {
            get {
                return ResourceManager.GetString("Corrective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Create Full Investigation.
        /// </summary>
        public static string CreateCometFull {
            get {
                return ResourceManager.GetString("CreateCometFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Create Simple Investigation.
        /// </summary>
        public static string CreateCometLite {
            get {
                return ResourceManager.GetString("CreateCometLite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a yyyy-MM-dd.
        /// </summary>
        public static string DateFormat {
            get {
                return ResourceManager.GetString("DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Draft.
        /// </summary>
        public static string Draft {
            get {
                return ResourceManager.GetString("Draft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Effective.
        /// </summary>
        public static string Effective {
            get {
                return ResourceManager.GetString("Effective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Electrical Equipment / Switchgear Failure.
        /// </summary>
        public static string Electrical {
            get {
                return ResourceManager.GetString("Electrical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Environment.
        /// </summary>
        public static string Environment {
            get {
                return ResourceManager.GetString("Environment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Environmental.
        /// </summary>
        public static string Environmental {
            get {
                return ResourceManager.GetString("Environmental", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Equipment Installation.
        /// </summary>
        public static string Equ_Installation {
            get {
                return ResourceManager.GetString("Equ_Installation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Equipment Installation.
        /// </summary>
        public static string Equ_InstallationQ {
            get {
                return ResourceManager.GetString("Equ_InstallationQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Equipment Operation.
        /// </summary>
        public static string Equ_Operation {
            get {
                return ResourceManager.GetString("Equ_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Equipment Operation.
        /// </summary>
        public static string Equ_OperationQ {
            get {
                return ResourceManager.GetString("Equ_OperationQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Equipment.
        /// </summary>
        public static string Equipment {
            get {
                return ResourceManager.GetString("Equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Evaluation.
        /// </summary>
        public static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a External Audit.
        /// </summary>
        public static string ExternalAudit {
            get {
                return ResourceManager.GetString("ExternalAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failed.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failure of Action.
        /// </summary>
        public static string FailureAction {
            get {
                return ResourceManager.GetString("FailureAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failure of Decision.
        /// </summary>
        public static string FailureDecision {
            get {
                return ResourceManager.GetString("FailureDecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failure of Information.
        /// </summary>
        public static string FailureInformation {
            get {
                return ResourceManager.GetString("FailureInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a yyyyMMdd_HHmmss.
        /// </summary>
        public static string FileDateFormat {
            get {
                return ResourceManager.GetString("FileDateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Financial Loss.
        /// </summary>
        public static string FinancialLoss {
            get {
                return ResourceManager.GetString("FinancialLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Financial Loss and/or Penalties.
        /// </summary>
        public static string FinancialLossPenalties {
            get {
                return ResourceManager.GetString("FinancialLossPenalties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Forecast data.
        /// </summary>
        public static string Forecast {
            get {
                return ResourceManager.GetString("Forecast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Grid.
        /// </summary>
        public static string Grid {
            get {
                return ResourceManager.GetString("Grid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Height Safety.
        /// </summary>
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a High.
        /// </summary>
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a HVAC System Failure.
        /// </summary>
        public static string HVACSystemFailure {
            get {
                return ResourceManager.GetString("HVACSystemFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Hydraulic Equipment / Line / Oil Leak.
        /// </summary>
        public static string Hydraulic {
            get {
                return ResourceManager.GetString("Hydraulic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Incident.
        /// </summary>
        public static string Incident {
            get {
                return ResourceManager.GetString("Incident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Increased Insurance Premium.
        /// </summary>
        public static string IncreasedInsurancePremium {
            get {
                return ResourceManager.GetString("IncreasedInsurancePremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Individual.
        /// </summary>
        public static string Individual {
            get {
                return ResourceManager.GetString("Individual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inspection.
        /// </summary>
        public static string Inspection {
            get {
                return ResourceManager.GetString("Inspection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type of Inspection.
        /// </summary>
        public static string InspectionType {
            get {
                return ResourceManager.GetString("InspectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Internal Audit.
        /// </summary>
        public static string InternalAudit {
            get {
                return ResourceManager.GetString("InternalAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Investigator.
        /// </summary>
        public static string Investigator {
            get {
                return ResourceManager.GetString("Investigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Not Supported.
        /// </summary>
        public static string IsNotSupported {
            get {
                return ResourceManager.GetString("IsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Job Hazard.
        /// </summary>
        public static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Lapse.
        /// </summary>
        public static string Lapse {
            get {
                return ResourceManager.GetString("Lapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Loss of Pipe / Seal Integrity.
        /// </summary>
        public static string LossOfPipeSealIntegrity {
            get {
                return ResourceManager.GetString("LossOfPipeSealIntegrity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Loss of Power Generation.
        /// </summary>
        public static string LossOfPowerGeneration {
            get {
                return ResourceManager.GetString("LossOfPowerGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Loss of Vessel / System Pressure.
        /// </summary>
        public static string LossOfVesselSystemPressure {
            get {
                return ResourceManager.GetString("LossOfVesselSystemPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Lost Production.
        /// </summary>
        public static string LostProduction {
            get {
                return ResourceManager.GetString("LostProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Low.
        /// </summary>
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Lowered Share Value of SOC.
        /// </summary>
        public static string LoweredShareValue {
            get {
                return ResourceManager.GetString("LoweredShareValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Malicious Violation.
        /// </summary>
        public static string MaliciousViolation {
            get {
                return ResourceManager.GetString("MaliciousViolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Management - Assurance &amp; Learning.
        /// </summary>
        public static string Man_AssuranceAndLearning {
            get {
                return ResourceManager.GetString("Man_AssuranceAndLearning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Assurance &amp; Learning.
        /// </summary>
        public static string Man_AssuranceAndLearningQ {
            get {
                return ResourceManager.GetString("Man_AssuranceAndLearningQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Management - Pre Task Planning.
        /// </summary>
        public static string Man_PreTaskPlanning {
            get {
                return ResourceManager.GetString("Man_PreTaskPlanning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Pre Task Planning.
        /// </summary>
        public static string Man_PreTaskPlanningQ {
            get {
                return ResourceManager.GetString("Man_PreTaskPlanningQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Management - Safe System Of Work.
        /// </summary>
        public static string Man_SafeSystemOfWork {
            get {
                return ResourceManager.GetString("Man_SafeSystemOfWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Safe System Of Work.
        /// </summary>
        public static string Man_SafeSystemOfWorkQ {
            get {
                return ResourceManager.GetString("Man_SafeSystemOfWorkQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Management - Supervision.
        /// </summary>
        public static string Man_Supervision {
            get {
                return ResourceManager.GetString("Man_Supervision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Supervision.
        /// </summary>
        public static string Man_SupervisionQ {
            get {
                return ResourceManager.GetString("Man_SupervisionQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Management.
        /// </summary>
        public static string Management {
            get {
                return ResourceManager.GetString("Management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mechanical.
        /// </summary>
        public static string Mechanical {
            get {
                return ResourceManager.GetString("Mechanical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mechanical Equipment Failure.
        /// </summary>
        public static string MechanicalFailure {
            get {
                return ResourceManager.GetString("MechanicalFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Medium.
        /// </summary>
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Missing.
        /// </summary>
        public static string Missing {
            get {
                return ResourceManager.GetString("Missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mistake.
        /// </summary>
        public static string Mistake {
            get {
                return ResourceManager.GetString("Mistake", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Muscular &amp; Skeletal.
        /// </summary>
        public static string Muscular {
            get {
                return ResourceManager.GetString("Muscular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Notice.
        /// </summary>
        public static string Notice {
            get {
                return ResourceManager.GetString("Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nuclear.
        /// </summary>
        public static string Nuclear {
            get {
                return ResourceManager.GetString("Nuclear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Occupational Health.
        /// </summary>
        public static string OccupationalHealth {
            get {
                return ResourceManager.GetString("OccupationalHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operation - Individual Human Factors.
        /// </summary>
        public static string Ope_IndividualHumanFactors {
            get {
                return ResourceManager.GetString("Ope_IndividualHumanFactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Individual Human Factors.
        /// </summary>
        public static string Ope_IndividualHumanFactorsQ {
            get {
                return ResourceManager.GetString("Ope_IndividualHumanFactorsQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operation - Organisational Human Factors.
        /// </summary>
        public static string Ope_OrganisationHumanFactors {
            get {
                return ResourceManager.GetString("Ope_OrganisationHumanFactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Organisational Human Factors.
        /// </summary>
        public static string Ope_OrganisationHumanFactorsQ {
            get {
                return ResourceManager.GetString("Ope_OrganisationHumanFactorsQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Open.
        /// </summary>
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Opened.
        /// </summary>
        public static string Opened {
            get {
                return ResourceManager.GetString("Opened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operating Environment.
        /// </summary>
        public static string OperatingEnvironment {
            get {
                return ResourceManager.GetString("OperatingEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Operational Management.
        /// </summary>
        public static string OperationalManagement {
            get {
                return ResourceManager.GetString("OperationalManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Organisation.
        /// </summary>
        public static string Organisation {
            get {
                return ResourceManager.GetString("Organisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Overdue.
        /// </summary>
        public static string Overdue {
            get {
                return ResourceManager.GetString("Overdue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Overdue.
        /// </summary>
        public static string OverdueDescription {
            get {
                return ResourceManager.GetString("OverdueDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pending.
        /// </summary>
        public static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pending Approval.
        /// </summary>
        public static string PendingApprovalDescription {
            get {
                return ResourceManager.GetString("PendingApprovalDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pending QA Review.
        /// </summary>
        public static string PendingReviewDescription {
            get {
                return ResourceManager.GetString("PendingReviewDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a People.
        /// </summary>
        public static string People {
            get {
                return ResourceManager.GetString("People", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Permission required.
        /// </summary>
        public static string Permission {
            get {
                return ResourceManager.GetString("Permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Poor Customer Service.
        /// </summary>
        public static string PoorCustomerService {
            get {
                return ResourceManager.GetString("PoorCustomerService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Preventive.
        /// </summary>
        public static string Preventive {
            get {
                return ResourceManager.GetString("Preventive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inefficiency.
        /// </summary>
        public static string ProcessInefficiency {
            get {
                return ResourceManager.GetString("ProcessInefficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Production Loss &amp; Deferral.
        /// </summary>
        public static string ProductionLossDeferral {
            get {
                return ResourceManager.GetString("ProductionLossDeferral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failure To Complete Projects.
        /// </summary>
        public static string ProjectFailure {
            get {
                return ResourceManager.GetString("ProjectFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Project Failure / Over-Run.
        /// </summary>
        public static string ProjectFailureOverRun {
            get {
                return ResourceManager.GetString("ProjectFailureOverRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Published.
        /// </summary>
        public static string Published {
            get {
                return ResourceManager.GetString("Published", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pump / Valve Seizure / Pass.
        /// </summary>
        public static string PumpValveSeizurePass {
            get {
                return ResourceManager.GetString("PumpValveSeizurePass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Quality.
        /// </summary>
        public static string Quality {
            get {
                return ResourceManager.GetString("Quality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Radiation.
        /// </summary>
        public static string Radiation {
            get {
                return ResourceManager.GetString("Radiation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Read Only.
        /// </summary>
        public static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Regime.
        /// </summary>
        public static string Regime {
            get {
                return ResourceManager.GetString("Regime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reorder.
        /// </summary>
        public static string Reorder {
            get {
                return ResourceManager.GetString("Reorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reporter.
        /// </summary>
        public static string Reporter {
            get {
                return ResourceManager.GetString("Reporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reputation.
        /// </summary>
        public static string Reputation {
            get {
                return ResourceManager.GetString("Reputation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reputation Damage.
        /// </summary>
        public static string ReputationDamage {
            get {
                return ResourceManager.GetString("ReputationDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Requested Changes.
        /// </summary>
        public static string RequestedChangesDescription {
            get {
                return ResourceManager.GetString("RequestedChangesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Restore.
        /// </summary>
        public static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reviewed.
        /// </summary>
        public static string Reviewed {
            get {
                return ResourceManager.GetString("Reviewed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reviewed.
        /// </summary>
        public static string ReviewedDescription {
            get {
                return ResourceManager.GetString("ReviewedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Risk Management &amp; Compliance.
        /// </summary>
        public static string RiskManagementAndCompliance {
            get {
                return ResourceManager.GetString("RiskManagementAndCompliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Causal Factors.
        /// </summary>
        public static string RootCauses {
            get {
                return ResourceManager.GetString("RootCauses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Routine Violation.
        /// </summary>
        public static string RoutineDeviation {
            get {
                return ResourceManager.GetString("RoutineDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Safety.
        /// </summary>
        public static string Safety {
            get {
                return ResourceManager.GetString("Safety", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Safety, Health, Security Environmental Incident.
        /// </summary>
        public static string SafetyEnvironmentalIncident {
            get {
                return ResourceManager.GetString("SafetyEnvironmentalIncident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Security.
        /// </summary>
        public static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sid Grid.
        /// </summary>
        public static string SidGrid {
            get {
                return ResourceManager.GetString("SidGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Situational Violation.
        /// </summary>
        public static string SituationalDeviation {
            get {
                return ResourceManager.GetString("SituationalDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Slip, Trip &amp; Fall.
        /// </summary>
        public static string Slip {
            get {
                return ResourceManager.GetString("Slip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Spurious Compressor Trips.
        /// </summary>
        public static string SpuriousCompressorTrips {
            get {
                return ResourceManager.GetString("SpuriousCompressorTrips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Staff Behavioural Issues &amp; Grievance.
        /// </summary>
        public static string StaffGrievance {
            get {
                return ResourceManager.GetString("StaffGrievance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a System Administrator.
        /// </summary>
        public static string SystemAdministrator {
            get {
                return ResourceManager.GetString("SystemAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a System or Equipment Failure.
        /// </summary>
        public static string SystemFailure {
            get {
                return ResourceManager.GetString("SystemFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Thermal Failure (Pass).
        /// </summary>
        public static string Thermal {
            get {
                return ResourceManager.GetString("Thermal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a HH:mm:ss.
        /// </summary>
        public static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Training - Provision.
        /// </summary>
        public static string Tra_Provision {
            get {
                return ResourceManager.GetString("Tra_Provision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Provision.
        /// </summary>
        public static string Tra_ProvisionQ {
            get {
                return ResourceManager.GetString("Tra_ProvisionQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Training - Quality.
        /// </summary>
        public static string Tra_Quality {
            get {
                return ResourceManager.GetString("Tra_Quality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Question: Quality.
        /// </summary>
        public static string Tra_QualityQ {
            get {
                return ResourceManager.GetString("Tra_QualityQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Training.
        /// </summary>
        public static string Training {
            get {
                return ResourceManager.GetString("Training", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Unarchive.
        /// </summary>
        public static string Unarchive {
            get {
                return ResourceManager.GetString("Unarchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Unassigned.
        /// </summary>
        public static string Unassigned {
            get {
                return ResourceManager.GetString("Unassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Let&apos;s understand each other.
        /// </summary>
        public static string Understand {
            get {
                return ResourceManager.GetString("Understand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Unknown.
        /// </summary>
        public static string UnknownStatus {
            get {
                return ResourceManager.GetString("UnknownStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Unplanned Downtime.
        /// </summary>
        public static string UnplannedDowntime {
            get {
                return ResourceManager.GetString("UnplannedDowntime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wasted Resources/ Manpower.
        /// </summary>
        public static string WastedResourcesManpower {
            get {
                return ResourceManager.GetString("WastedResourcesManpower", resourceCulture);
            }
        }
    }
}
