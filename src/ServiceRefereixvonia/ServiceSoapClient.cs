namespace belmeTec.ServiceRefereixvonia {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetPhonenumAddressFromIp138AndXushangResponse ServiceSoap.methodGetPhonenumAddressFromIp138AndXushang(methodGetPhonenumAddressFromIp138AndXushangRequest request) {
            return base.Channel.methodGetPhonenumAddressFromIp138AndXushang(request);
        }
        
        public string methodGetPhonenumAddressFromIp138AndXushang(string phonenum) {
            methodGetPhonenumAddressFromIp138AndXushangRequest inValue = new methodGetPhonenumAddressFromIp138AndXushangRequest();
            inValue.Body = new methodGetPhonenumAddressFromIp138AndXushangRequestBody();
            inValue.Body.phonenum = phonenum;
            methodGetPhonenumAddressFromIp138AndXushangResponse retVal = ((ServiceSoap)(this)).methodGetPhonenumAddressFromIp138AndXushang(inValue);
            return retVal.Body.methodGetPhonenumAddressFromIp138AndXushangResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetPhonenumAddressFromIp138AndXushangResponse> ServiceSoap.methodGetPhonenumAddressFromIp138AndXushangAsync(methodGetPhonenumAddressFromIp138AndXushangRequest request) {
            return base.Channel.methodGetPhonenumAddressFromIp138AndXushangAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetPhonenumAddressFromIp138AndXushangResponse> methodGetPhonenumAddressFromIp138AndXushangAsync(string phonenum) {
            methodGetPhonenumAddressFromIp138AndXushangRequest inValue = new methodGetPhonenumAddressFromIp138AndXushangRequest();
            inValue.Body = new methodGetPhonenumAddressFromIp138AndXushangRequestBody();
            inValue.Body.phonenum = phonenum;
            return ((ServiceSoap)(this)).methodGetPhonenumAddressFromIp138AndXushangAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetSfzAreaFromLocalDatabaseResponse ServiceSoap.methodGetSfzAreaFromLocalDatabase(methodGetSfzAreaFromLocalDatabaseRequest request) {
            return base.Channel.methodGetSfzAreaFromLocalDatabase(request);
        }
        
        public string methodGetSfzAreaFromLocalDatabase(string idNumber) {
            methodGetSfzAreaFromLocalDatabaseRequest inValue = new methodGetSfzAreaFromLocalDatabaseRequest();
            inValue.Body = new methodGetSfzAreaFromLocalDatabaseRequestBody();
            inValue.Body.idNumber = idNumber;
            methodGetSfzAreaFromLocalDatabaseResponse retVal = ((ServiceSoap)(this)).methodGetSfzAreaFromLocalDatabase(inValue);
            return retVal.Body.methodGetSfzAreaFromLocalDatabaseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetSfzAreaFromLocalDatabaseResponse> ServiceSoap.methodGetSfzAreaFromLocalDatabaseAsync(methodGetSfzAreaFromLocalDatabaseRequest request) {
            return base.Channel.methodGetSfzAreaFromLocalDatabaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetSfzAreaFromLocalDatabaseResponse> methodGetSfzAreaFromLocalDatabaseAsync(string idNumber) {
            methodGetSfzAreaFromLocalDatabaseRequest inValue = new methodGetSfzAreaFromLocalDatabaseRequest();
            inValue.Body = new methodGetSfzAreaFromLocalDatabaseRequestBody();
            inValue.Body.idNumber = idNumber;
            return ((ServiceSoap)(this)).methodGetSfzAreaFromLocalDatabaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetGSMLatLngFromGoogleAPIResponse ServiceSoap.methodGetGSMLatLngFromGoogleAPI(methodGetGSMLatLngFromGoogleAPIRequest request) {
            return base.Channel.methodGetGSMLatLngFromGoogleAPI(request);
        }
        
        public string methodGetGSMLatLngFromGoogleAPI(string lac, string cid) {
            methodGetGSMLatLngFromGoogleAPIRequest inValue = new methodGetGSMLatLngFromGoogleAPIRequest();
            inValue.Body = new methodGetGSMLatLngFromGoogleAPIRequestBody();
            inValue.Body.lac = lac;
            inValue.Body.cid = cid;
            methodGetGSMLatLngFromGoogleAPIResponse retVal = ((ServiceSoap)(this)).methodGetGSMLatLngFromGoogleAPI(inValue);
            return retVal.Body.methodGetGSMLatLngFromGoogleAPIResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetGSMLatLngFromGoogleAPIResponse> ServiceSoap.methodGetGSMLatLngFromGoogleAPIAsync(methodGetGSMLatLngFromGoogleAPIRequest request) {
            return base.Channel.methodGetGSMLatLngFromGoogleAPIAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetGSMLatLngFromGoogleAPIResponse> methodGetGSMLatLngFromGoogleAPIAsync(string lac, string cid) {
            methodGetGSMLatLngFromGoogleAPIRequest inValue = new methodGetGSMLatLngFromGoogleAPIRequest();
            inValue.Body = new methodGetGSMLatLngFromGoogleAPIRequestBody();
            inValue.Body.lac = lac;
            inValue.Body.cid = cid;
            return ((ServiceSoap)(this)).methodGetGSMLatLngFromGoogleAPIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetIsVIPbyImeiResponse ServiceSoap.methodGetIsVIPbyImei(methodGetIsVIPbyImeiRequest request) {
            return base.Channel.methodGetIsVIPbyImei(request);
        }
        
        public string methodGetIsVIPbyImei(string imei) {
            methodGetIsVIPbyImeiRequest inValue = new methodGetIsVIPbyImeiRequest();
            inValue.Body = new methodGetIsVIPbyImeiRequestBody();
            inValue.Body.imei = imei;
            methodGetIsVIPbyImeiResponse retVal = ((ServiceSoap)(this)).methodGetIsVIPbyImei(inValue);
            return retVal.Body.methodGetIsVIPbyImeiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetIsVIPbyImeiResponse> ServiceSoap.methodGetIsVIPbyImeiAsync(methodGetIsVIPbyImeiRequest request) {
            return base.Channel.methodGetIsVIPbyImeiAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetIsVIPbyImeiResponse> methodGetIsVIPbyImeiAsync(string imei) {
            methodGetIsVIPbyImeiRequest inValue = new methodGetIsVIPbyImeiRequest();
            inValue.Body = new methodGetIsVIPbyImeiRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodGetIsVIPbyImeiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        method_Get_APP_User_Info_By_ImeiResponse ServiceSoap.method_Get_APP_User_Info_By_Imei(method_Get_APP_User_Info_By_ImeiRequest request) {
            return base.Channel.method_Get_APP_User_Info_By_Imei(request);
        }
        
        public string method_Get_APP_User_Info_By_Imei(string imei) {
            method_Get_APP_User_Info_By_ImeiRequest inValue = new method_Get_APP_User_Info_By_ImeiRequest();
            inValue.Body = new method_Get_APP_User_Info_By_ImeiRequestBody();
            inValue.Body.imei = imei;
            method_Get_APP_User_Info_By_ImeiResponse retVal = ((ServiceSoap)(this)).method_Get_APP_User_Info_By_Imei(inValue);
            return retVal.Body.method_Get_APP_User_Info_By_ImeiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<method_Get_APP_User_Info_By_ImeiResponse> ServiceSoap.method_Get_APP_User_Info_By_ImeiAsync(method_Get_APP_User_Info_By_ImeiRequest request) {
            return base.Channel.method_Get_APP_User_Info_By_ImeiAsync(request);
        }
        
        public System.Threading.Tasks.Task<method_Get_APP_User_Info_By_ImeiResponse> method_Get_APP_User_Info_By_ImeiAsync(string imei) {
            method_Get_APP_User_Info_By_ImeiRequest inValue = new method_Get_APP_User_Info_By_ImeiRequest();
            inValue.Body = new method_Get_APP_User_Info_By_ImeiRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).method_Get_APP_User_Info_By_ImeiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneResponse ServiceSoap.method_Get_APP_User_Info_Or_Reg_Update_By_Imei_Phone(method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest request) {
            return base.Channel.method_Get_APP_User_Info_Or_Reg_Update_By_Imei_Phone(request);
        }
        
        public string method_Get_APP_User_Info_Or_Reg_Update_By_Imei_Phone(string imei, string phone, string cImei_Phone_md5) {
            method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest inValue = new method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest();
            inValue.Body = new method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.phone = phone;
            inValue.Body.cImei_Phone_md5 = cImei_Phone_md5;
            method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneResponse retVal = ((ServiceSoap)(this)).method_Get_APP_User_Info_Or_Reg_Update_By_Imei_Phone(inValue);
            return retVal.Body.method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneResponse> ServiceSoap.method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneAsync(method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest request) {
            return base.Channel.method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneResponse> method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneAsync(string imei, string phone, string cImei_Phone_md5) {
            method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest inValue = new method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequest();
            inValue.Body = new method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.phone = phone;
            inValue.Body.cImei_Phone_md5 = cImei_Phone_md5;
            return ((ServiceSoap)(this)).method_Get_APP_User_Info_Or_Reg_Update_By_Imei_PhoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pc_api_get_user_info_by_imei_passwordResponse ServiceSoap.pc_api_get_user_info_by_imei_password(pc_api_get_user_info_by_imei_passwordRequest request) {
            return base.Channel.pc_api_get_user_info_by_imei_password(request);
        }
        
        public string pc_api_get_user_info_by_imei_password(string token, string imei, string password) {
            pc_api_get_user_info_by_imei_passwordRequest inValue = new pc_api_get_user_info_by_imei_passwordRequest();
            inValue.Body = new pc_api_get_user_info_by_imei_passwordRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.password = password;
            pc_api_get_user_info_by_imei_passwordResponse retVal = ((ServiceSoap)(this)).pc_api_get_user_info_by_imei_password(inValue);
            return retVal.Body.pc_api_get_user_info_by_imei_passwordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pc_api_get_user_info_by_imei_passwordResponse> ServiceSoap.pc_api_get_user_info_by_imei_passwordAsync(pc_api_get_user_info_by_imei_passwordRequest request) {
            return base.Channel.pc_api_get_user_info_by_imei_passwordAsync(request);
        }
        
        public System.Threading.Tasks.Task<pc_api_get_user_info_by_imei_passwordResponse> pc_api_get_user_info_by_imei_passwordAsync(string token, string imei, string password) {
            pc_api_get_user_info_by_imei_passwordRequest inValue = new pc_api_get_user_info_by_imei_passwordRequest();
            inValue.Body = new pc_api_get_user_info_by_imei_passwordRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.password = password;
            return ((ServiceSoap)(this)).pc_api_get_user_info_by_imei_passwordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetImeiSearchTacCountIsLimitedResponse ServiceSoap.methodGetImeiSearchTacCountIsLimited(methodGetImeiSearchTacCountIsLimitedRequest request) {
            return base.Channel.methodGetImeiSearchTacCountIsLimited(request);
        }
        
        public bool methodGetImeiSearchTacCountIsLimited(string imei) {
            methodGetImeiSearchTacCountIsLimitedRequest inValue = new methodGetImeiSearchTacCountIsLimitedRequest();
            inValue.Body = new methodGetImeiSearchTacCountIsLimitedRequestBody();
            inValue.Body.imei = imei;
            methodGetImeiSearchTacCountIsLimitedResponse retVal = ((ServiceSoap)(this)).methodGetImeiSearchTacCountIsLimited(inValue);
            return retVal.Body.methodGetImeiSearchTacCountIsLimitedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetImeiSearchTacCountIsLimitedResponse> ServiceSoap.methodGetImeiSearchTacCountIsLimitedAsync(methodGetImeiSearchTacCountIsLimitedRequest request) {
            return base.Channel.methodGetImeiSearchTacCountIsLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetImeiSearchTacCountIsLimitedResponse> methodGetImeiSearchTacCountIsLimitedAsync(string imei) {
            methodGetImeiSearchTacCountIsLimitedRequest inValue = new methodGetImeiSearchTacCountIsLimitedRequest();
            inValue.Body = new methodGetImeiSearchTacCountIsLimitedRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodGetImeiSearchTacCountIsLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetCDMA_SID_NID_byCityResponse ServiceSoap.methodGetCDMA_SID_NID_byCity(methodGetCDMA_SID_NID_byCityRequest request) {
            return base.Channel.methodGetCDMA_SID_NID_byCity(request);
        }
        
        public string methodGetCDMA_SID_NID_byCity(string city) {
            methodGetCDMA_SID_NID_byCityRequest inValue = new methodGetCDMA_SID_NID_byCityRequest();
            inValue.Body = new methodGetCDMA_SID_NID_byCityRequestBody();
            inValue.Body.city = city;
            methodGetCDMA_SID_NID_byCityResponse retVal = ((ServiceSoap)(this)).methodGetCDMA_SID_NID_byCity(inValue);
            return retVal.Body.methodGetCDMA_SID_NID_byCityResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetCDMA_SID_NID_byCityResponse> ServiceSoap.methodGetCDMA_SID_NID_byCityAsync(methodGetCDMA_SID_NID_byCityRequest request) {
            return base.Channel.methodGetCDMA_SID_NID_byCityAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetCDMA_SID_NID_byCityResponse> methodGetCDMA_SID_NID_byCityAsync(string city) {
            methodGetCDMA_SID_NID_byCityRequest inValue = new methodGetCDMA_SID_NID_byCityRequest();
            inValue.Body = new methodGetCDMA_SID_NID_byCityRequestBody();
            inValue.Body.city = city;
            return ((ServiceSoap)(this)).methodGetCDMA_SID_NID_byCityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetCDMA_SID_NID_byCity_mysqlResponse ServiceSoap.methodGetCDMA_SID_NID_byCity_mysql(methodGetCDMA_SID_NID_byCity_mysqlRequest request) {
            return base.Channel.methodGetCDMA_SID_NID_byCity_mysql(request);
        }
        
        public string methodGetCDMA_SID_NID_byCity_mysql(string prov, string city) {
            methodGetCDMA_SID_NID_byCity_mysqlRequest inValue = new methodGetCDMA_SID_NID_byCity_mysqlRequest();
            inValue.Body = new methodGetCDMA_SID_NID_byCity_mysqlRequestBody();
            inValue.Body.prov = prov;
            inValue.Body.city = city;
            methodGetCDMA_SID_NID_byCity_mysqlResponse retVal = ((ServiceSoap)(this)).methodGetCDMA_SID_NID_byCity_mysql(inValue);
            return retVal.Body.methodGetCDMA_SID_NID_byCity_mysqlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetCDMA_SID_NID_byCity_mysqlResponse> ServiceSoap.methodGetCDMA_SID_NID_byCity_mysqlAsync(methodGetCDMA_SID_NID_byCity_mysqlRequest request) {
            return base.Channel.methodGetCDMA_SID_NID_byCity_mysqlAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetCDMA_SID_NID_byCity_mysqlResponse> methodGetCDMA_SID_NID_byCity_mysqlAsync(string prov, string city) {
            methodGetCDMA_SID_NID_byCity_mysqlRequest inValue = new methodGetCDMA_SID_NID_byCity_mysqlRequest();
            inValue.Body = new methodGetCDMA_SID_NID_byCity_mysqlRequestBody();
            inValue.Body.prov = prov;
            inValue.Body.city = city;
            return ((ServiceSoap)(this)).methodGetCDMA_SID_NID_byCity_mysqlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodAPIResponse ServiceSoap.methodAPI(methodAPIRequest request) {
            return base.Channel.methodAPI(request);
        }
        
        public string methodAPI(string ip, string token, string sid_lac, string nid, string bid_cid, string hex) {
            methodAPIRequest inValue = new methodAPIRequest();
            inValue.Body = new methodAPIRequestBody();
            inValue.Body.ip = ip;
            inValue.Body.token = token;
            inValue.Body.sid_lac = sid_lac;
            inValue.Body.nid = nid;
            inValue.Body.bid_cid = bid_cid;
            inValue.Body.hex = hex;
            methodAPIResponse retVal = ((ServiceSoap)(this)).methodAPI(inValue);
            return retVal.Body.methodAPIResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodAPIResponse> ServiceSoap.methodAPIAsync(methodAPIRequest request) {
            return base.Channel.methodAPIAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodAPIResponse> methodAPIAsync(string ip, string token, string sid_lac, string nid, string bid_cid, string hex) {
            methodAPIRequest inValue = new methodAPIRequest();
            inValue.Body = new methodAPIRequestBody();
            inValue.Body.ip = ip;
            inValue.Body.token = token;
            inValue.Body.sid_lac = sid_lac;
            inValue.Body.nid = nid;
            inValue.Body.bid_cid = bid_cid;
            inValue.Body.hex = hex;
            return ((ServiceSoap)(this)).methodAPIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeiXinXiaoChengXuAPI_getcellinfoResponse ServiceSoap.methodWeiXinXiaoChengXuAPI_getcellinfo(methodWeiXinXiaoChengXuAPI_getcellinfoRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuAPI_getcellinfo(request);
        }
        
        public string methodWeiXinXiaoChengXuAPI_getcellinfo(string token, string sid_lac, string nid, string bid_cid, string hex, string gps) {
            methodWeiXinXiaoChengXuAPI_getcellinfoRequest inValue = new methodWeiXinXiaoChengXuAPI_getcellinfoRequest();
            inValue.Body = new methodWeiXinXiaoChengXuAPI_getcellinfoRequestBody();
            inValue.Body.token = token;
            inValue.Body.sid_lac = sid_lac;
            inValue.Body.nid = nid;
            inValue.Body.bid_cid = bid_cid;
            inValue.Body.hex = hex;
            inValue.Body.gps = gps;
            methodWeiXinXiaoChengXuAPI_getcellinfoResponse retVal = ((ServiceSoap)(this)).methodWeiXinXiaoChengXuAPI_getcellinfo(inValue);
            return retVal.Body.methodWeiXinXiaoChengXuAPI_getcellinfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeiXinXiaoChengXuAPI_getcellinfoResponse> ServiceSoap.methodWeiXinXiaoChengXuAPI_getcellinfoAsync(methodWeiXinXiaoChengXuAPI_getcellinfoRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuAPI_getcellinfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeiXinXiaoChengXuAPI_getcellinfoResponse> methodWeiXinXiaoChengXuAPI_getcellinfoAsync(string token, string sid_lac, string nid, string bid_cid, string hex, string gps) {
            methodWeiXinXiaoChengXuAPI_getcellinfoRequest inValue = new methodWeiXinXiaoChengXuAPI_getcellinfoRequest();
            inValue.Body = new methodWeiXinXiaoChengXuAPI_getcellinfoRequestBody();
            inValue.Body.token = token;
            inValue.Body.sid_lac = sid_lac;
            inValue.Body.nid = nid;
            inValue.Body.bid_cid = bid_cid;
            inValue.Body.hex = hex;
            inValue.Body.gps = gps;
            return ((ServiceSoap)(this)).methodWeiXinXiaoChengXuAPI_getcellinfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        method_ActivationResponse ServiceSoap.method_Activation(method_ActivationRequest request) {
            return base.Channel.method_Activation(request);
        }
        
        public string method_Activation(string userid, string activation, string token) {
            method_ActivationRequest inValue = new method_ActivationRequest();
            inValue.Body = new method_ActivationRequestBody();
            inValue.Body.userid = userid;
            inValue.Body.activation = activation;
            inValue.Body.token = token;
            method_ActivationResponse retVal = ((ServiceSoap)(this)).method_Activation(inValue);
            return retVal.Body.method_ActivationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<method_ActivationResponse> ServiceSoap.method_ActivationAsync(method_ActivationRequest request) {
            return base.Channel.method_ActivationAsync(request);
        }
        
        public System.Threading.Tasks.Task<method_ActivationResponse> method_ActivationAsync(string userid, string activation, string token) {
            method_ActivationRequest inValue = new method_ActivationRequest();
            inValue.Body = new method_ActivationRequestBody();
            inValue.Body.userid = userid;
            inValue.Body.activation = activation;
            inValue.Body.token = token;
            return ((ServiceSoap)(this)).method_ActivationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        user_realname_authResponse ServiceSoap.user_realname_auth(user_realname_authRequest request) {
            return base.Channel.user_realname_auth(request);
        }
        
        public string user_realname_auth(string source_imei, string target_imei, string token) {
            user_realname_authRequest inValue = new user_realname_authRequest();
            inValue.Body = new user_realname_authRequestBody();
            inValue.Body.source_imei = source_imei;
            inValue.Body.target_imei = target_imei;
            inValue.Body.token = token;
            user_realname_authResponse retVal = ((ServiceSoap)(this)).user_realname_auth(inValue);
            return retVal.Body.user_realname_authResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<user_realname_authResponse> ServiceSoap.user_realname_authAsync(user_realname_authRequest request) {
            return base.Channel.user_realname_authAsync(request);
        }
        
        public System.Threading.Tasks.Task<user_realname_authResponse> user_realname_authAsync(string source_imei, string target_imei, string token) {
            user_realname_authRequest inValue = new user_realname_authRequest();
            inValue.Body = new user_realname_authRequestBody();
            inValue.Body.source_imei = source_imei;
            inValue.Body.target_imei = target_imei;
            inValue.Body.token = token;
            return ((ServiceSoap)(this)).user_realname_authAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodCheckIsAuthedByUserIDResponse ServiceSoap.methodCheckIsAuthedByUserID(methodCheckIsAuthedByUserIDRequest request) {
            return base.Channel.methodCheckIsAuthedByUserID(request);
        }
        
        public bool methodCheckIsAuthedByUserID(string userid, string userType) {
            methodCheckIsAuthedByUserIDRequest inValue = new methodCheckIsAuthedByUserIDRequest();
            inValue.Body = new methodCheckIsAuthedByUserIDRequestBody();
            inValue.Body.userid = userid;
            inValue.Body.userType = userType;
            methodCheckIsAuthedByUserIDResponse retVal = ((ServiceSoap)(this)).methodCheckIsAuthedByUserID(inValue);
            return retVal.Body.methodCheckIsAuthedByUserIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodCheckIsAuthedByUserIDResponse> ServiceSoap.methodCheckIsAuthedByUserIDAsync(methodCheckIsAuthedByUserIDRequest request) {
            return base.Channel.methodCheckIsAuthedByUserIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodCheckIsAuthedByUserIDResponse> methodCheckIsAuthedByUserIDAsync(string userid, string userType) {
            methodCheckIsAuthedByUserIDRequest inValue = new methodCheckIsAuthedByUserIDRequest();
            inValue.Body = new methodCheckIsAuthedByUserIDRequestBody();
            inValue.Body.userid = userid;
            inValue.Body.userType = userType;
            return ((ServiceSoap)(this)).methodCheckIsAuthedByUserIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        new_api_u_wResponse ServiceSoap.new_api_u_w(new_api_u_wRequest request) {
            return base.Channel.new_api_u_w(request);
        }
        
        public string new_api_u_w(string token, string data) {
            new_api_u_wRequest inValue = new new_api_u_wRequest();
            inValue.Body = new new_api_u_wRequestBody();
            inValue.Body.token = token;
            inValue.Body.data = data;
            new_api_u_wResponse retVal = ((ServiceSoap)(this)).new_api_u_w(inValue);
            return retVal.Body.new_api_u_wResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<new_api_u_wResponse> ServiceSoap.new_api_u_wAsync(new_api_u_wRequest request) {
            return base.Channel.new_api_u_wAsync(request);
        }
        
        public System.Threading.Tasks.Task<new_api_u_wResponse> new_api_u_wAsync(string token, string data) {
            new_api_u_wRequest inValue = new new_api_u_wRequest();
            inValue.Body = new new_api_u_wRequestBody();
            inValue.Body.token = token;
            inValue.Body.data = data;
            return ((ServiceSoap)(this)).new_api_u_wAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        new_api_upload_tongjiResponse ServiceSoap.new_api_upload_tongji(new_api_upload_tongjiRequest request) {
            return base.Channel.new_api_upload_tongji(request);
        }
        
        public string new_api_upload_tongji(string token, string data) {
            new_api_upload_tongjiRequest inValue = new new_api_upload_tongjiRequest();
            inValue.Body = new new_api_upload_tongjiRequestBody();
            inValue.Body.token = token;
            inValue.Body.data = data;
            new_api_upload_tongjiResponse retVal = ((ServiceSoap)(this)).new_api_upload_tongji(inValue);
            return retVal.Body.new_api_upload_tongjiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<new_api_upload_tongjiResponse> ServiceSoap.new_api_upload_tongjiAsync(new_api_upload_tongjiRequest request) {
            return base.Channel.new_api_upload_tongjiAsync(request);
        }
        
        public System.Threading.Tasks.Task<new_api_upload_tongjiResponse> new_api_upload_tongjiAsync(string token, string data) {
            new_api_upload_tongjiRequest inValue = new new_api_upload_tongjiRequest();
            inValue.Body = new new_api_upload_tongjiRequestBody();
            inValue.Body.token = token;
            inValue.Body.data = data;
            return ((ServiceSoap)(this)).new_api_upload_tongjiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_wifi_mac_from_app_and_cellocationResponse ServiceSoap.get_wifi_mac_from_app_and_cellocation(get_wifi_mac_from_app_and_cellocationRequest request) {
            return base.Channel.get_wifi_mac_from_app_and_cellocation(request);
        }
        
        public string get_wifi_mac_from_app_and_cellocation(string token, string imei, string mac) {
            get_wifi_mac_from_app_and_cellocationRequest inValue = new get_wifi_mac_from_app_and_cellocationRequest();
            inValue.Body = new get_wifi_mac_from_app_and_cellocationRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.mac = mac;
            get_wifi_mac_from_app_and_cellocationResponse retVal = ((ServiceSoap)(this)).get_wifi_mac_from_app_and_cellocation(inValue);
            return retVal.Body.get_wifi_mac_from_app_and_cellocationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_wifi_mac_from_app_and_cellocationResponse> ServiceSoap.get_wifi_mac_from_app_and_cellocationAsync(get_wifi_mac_from_app_and_cellocationRequest request) {
            return base.Channel.get_wifi_mac_from_app_and_cellocationAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_wifi_mac_from_app_and_cellocationResponse> get_wifi_mac_from_app_and_cellocationAsync(string token, string imei, string mac) {
            get_wifi_mac_from_app_and_cellocationRequest inValue = new get_wifi_mac_from_app_and_cellocationRequest();
            inValue.Body = new get_wifi_mac_from_app_and_cellocationRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.mac = mac;
            return ((ServiceSoap)(this)).get_wifi_mac_from_app_and_cellocationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_mobile_phone_statusResponse ServiceSoap.get_mobile_phone_status(get_mobile_phone_statusRequest request) {
            return base.Channel.get_mobile_phone_status(request);
        }
        
        public string get_mobile_phone_status(string token, string imei, string dst_phone) {
            get_mobile_phone_statusRequest inValue = new get_mobile_phone_statusRequest();
            inValue.Body = new get_mobile_phone_statusRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.dst_phone = dst_phone;
            get_mobile_phone_statusResponse retVal = ((ServiceSoap)(this)).get_mobile_phone_status(inValue);
            return retVal.Body.get_mobile_phone_statusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_mobile_phone_statusResponse> ServiceSoap.get_mobile_phone_statusAsync(get_mobile_phone_statusRequest request) {
            return base.Channel.get_mobile_phone_statusAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_mobile_phone_statusResponse> get_mobile_phone_statusAsync(string token, string imei, string dst_phone) {
            get_mobile_phone_statusRequest inValue = new get_mobile_phone_statusRequest();
            inValue.Body = new get_mobile_phone_statusRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.dst_phone = dst_phone;
            return ((ServiceSoap)(this)).get_mobile_phone_statusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_mobile_phone_name_checkResponse ServiceSoap.get_mobile_phone_name_check(get_mobile_phone_name_checkRequest request) {
            return base.Channel.get_mobile_phone_name_check(request);
        }
        
        public string get_mobile_phone_name_check(string token, string imei, string name, string mobile) {
            get_mobile_phone_name_checkRequest inValue = new get_mobile_phone_name_checkRequest();
            inValue.Body = new get_mobile_phone_name_checkRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.name = name;
            inValue.Body.mobile = mobile;
            get_mobile_phone_name_checkResponse retVal = ((ServiceSoap)(this)).get_mobile_phone_name_check(inValue);
            return retVal.Body.get_mobile_phone_name_checkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_mobile_phone_name_checkResponse> ServiceSoap.get_mobile_phone_name_checkAsync(get_mobile_phone_name_checkRequest request) {
            return base.Channel.get_mobile_phone_name_checkAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_mobile_phone_name_checkResponse> get_mobile_phone_name_checkAsync(string token, string imei, string name, string mobile) {
            get_mobile_phone_name_checkRequest inValue = new get_mobile_phone_name_checkRequest();
            inValue.Body = new get_mobile_phone_name_checkRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.name = name;
            inValue.Body.mobile = mobile;
            return ((ServiceSoap)(this)).get_mobile_phone_name_checkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_mobile_phone_name_idcard_checkResponse ServiceSoap.get_mobile_phone_name_idcard_check(get_mobile_phone_name_idcard_checkRequest request) {
            return base.Channel.get_mobile_phone_name_idcard_check(request);
        }
        
        public string get_mobile_phone_name_idcard_check(string token, string imei, string name, string mobile, string idcard) {
            get_mobile_phone_name_idcard_checkRequest inValue = new get_mobile_phone_name_idcard_checkRequest();
            inValue.Body = new get_mobile_phone_name_idcard_checkRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.name = name;
            inValue.Body.mobile = mobile;
            inValue.Body.idcard = idcard;
            get_mobile_phone_name_idcard_checkResponse retVal = ((ServiceSoap)(this)).get_mobile_phone_name_idcard_check(inValue);
            return retVal.Body.get_mobile_phone_name_idcard_checkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_mobile_phone_name_idcard_checkResponse> ServiceSoap.get_mobile_phone_name_idcard_checkAsync(get_mobile_phone_name_idcard_checkRequest request) {
            return base.Channel.get_mobile_phone_name_idcard_checkAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_mobile_phone_name_idcard_checkResponse> get_mobile_phone_name_idcard_checkAsync(string token, string imei, string name, string mobile, string idcard) {
            get_mobile_phone_name_idcard_checkRequest inValue = new get_mobile_phone_name_idcard_checkRequest();
            inValue.Body = new get_mobile_phone_name_idcard_checkRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.name = name;
            inValue.Body.mobile = mobile;
            inValue.Body.idcard = idcard;
            return ((ServiceSoap)(this)).get_mobile_phone_name_idcard_checkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_whatsapp_infoResponse ServiceSoap.get_whatsapp_info(get_whatsapp_infoRequest request) {
            return base.Channel.get_whatsapp_info(request);
        }
        
        public string get_whatsapp_info(string token, string imei, string param) {
            get_whatsapp_infoRequest inValue = new get_whatsapp_infoRequest();
            inValue.Body = new get_whatsapp_infoRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.param = param;
            get_whatsapp_infoResponse retVal = ((ServiceSoap)(this)).get_whatsapp_info(inValue);
            return retVal.Body.get_whatsapp_infoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_whatsapp_infoResponse> ServiceSoap.get_whatsapp_infoAsync(get_whatsapp_infoRequest request) {
            return base.Channel.get_whatsapp_infoAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_whatsapp_infoResponse> get_whatsapp_infoAsync(string token, string imei, string param) {
            get_whatsapp_infoRequest inValue = new get_whatsapp_infoRequest();
            inValue.Body = new get_whatsapp_infoRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.param = param;
            return ((ServiceSoap)(this)).get_whatsapp_infoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        api_telegramResponse ServiceSoap.api_telegram(api_telegramRequest request) {
            return base.Channel.api_telegram(request);
        }
        
        public string api_telegram(string param) {
            api_telegramRequest inValue = new api_telegramRequest();
            inValue.Body = new api_telegramRequestBody();
            inValue.Body.param = param;
            api_telegramResponse retVal = ((ServiceSoap)(this)).api_telegram(inValue);
            return retVal.Body.api_telegramResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<api_telegramResponse> ServiceSoap.api_telegramAsync(api_telegramRequest request) {
            return base.Channel.api_telegramAsync(request);
        }
        
        public System.Threading.Tasks.Task<api_telegramResponse> api_telegramAsync(string param) {
            api_telegramRequest inValue = new api_telegramRequest();
            inValue.Body = new api_telegramRequestBody();
            inValue.Body.param = param;
            return ((ServiceSoap)(this)).api_telegramAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        api_imsi_convert_phone_regionResponse ServiceSoap.api_imsi_convert_phone_region(api_imsi_convert_phone_regionRequest request) {
            return base.Channel.api_imsi_convert_phone_region(request);
        }
        
        public string api_imsi_convert_phone_region(string token, string imei, string imsi) {
            api_imsi_convert_phone_regionRequest inValue = new api_imsi_convert_phone_regionRequest();
            inValue.Body = new api_imsi_convert_phone_regionRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.imsi = imsi;
            api_imsi_convert_phone_regionResponse retVal = ((ServiceSoap)(this)).api_imsi_convert_phone_region(inValue);
            return retVal.Body.api_imsi_convert_phone_regionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<api_imsi_convert_phone_regionResponse> ServiceSoap.api_imsi_convert_phone_regionAsync(api_imsi_convert_phone_regionRequest request) {
            return base.Channel.api_imsi_convert_phone_regionAsync(request);
        }
        
        public System.Threading.Tasks.Task<api_imsi_convert_phone_regionResponse> api_imsi_convert_phone_regionAsync(string token, string imei, string imsi) {
            api_imsi_convert_phone_regionRequest inValue = new api_imsi_convert_phone_regionRequest();
            inValue.Body = new api_imsi_convert_phone_regionRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.imsi = imsi;
            return ((ServiceSoap)(this)).api_imsi_convert_phone_regionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_telegram_infoResponse ServiceSoap.get_telegram_info(get_telegram_infoRequest request) {
            return base.Channel.get_telegram_info(request);
        }
        
        public string get_telegram_info(string token, string imei, string param) {
            get_telegram_infoRequest inValue = new get_telegram_infoRequest();
            inValue.Body = new get_telegram_infoRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.param = param;
            get_telegram_infoResponse retVal = ((ServiceSoap)(this)).get_telegram_info(inValue);
            return retVal.Body.get_telegram_infoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_telegram_infoResponse> ServiceSoap.get_telegram_infoAsync(get_telegram_infoRequest request) {
            return base.Channel.get_telegram_infoAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_telegram_infoResponse> get_telegram_infoAsync(string token, string imei, string param) {
            get_telegram_infoRequest inValue = new get_telegram_infoRequest();
            inValue.Body = new get_telegram_infoRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.param = param;
            return ((ServiceSoap)(this)).get_telegram_infoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCellLatLngByProvinceAndCityAndCidResponse ServiceSoap.getCellLatLngByProvinceAndCityAndCid(getCellLatLngByProvinceAndCityAndCidRequest request) {
            return base.Channel.getCellLatLngByProvinceAndCityAndCid(request);
        }
        
        public string getCellLatLngByProvinceAndCityAndCid(string token, string imei, string province, string city, string cid) {
            getCellLatLngByProvinceAndCityAndCidRequest inValue = new getCellLatLngByProvinceAndCityAndCidRequest();
            inValue.Body = new getCellLatLngByProvinceAndCityAndCidRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.province = province;
            inValue.Body.city = city;
            inValue.Body.cid = cid;
            getCellLatLngByProvinceAndCityAndCidResponse retVal = ((ServiceSoap)(this)).getCellLatLngByProvinceAndCityAndCid(inValue);
            return retVal.Body.getCellLatLngByProvinceAndCityAndCidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCellLatLngByProvinceAndCityAndCidResponse> ServiceSoap.getCellLatLngByProvinceAndCityAndCidAsync(getCellLatLngByProvinceAndCityAndCidRequest request) {
            return base.Channel.getCellLatLngByProvinceAndCityAndCidAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCellLatLngByProvinceAndCityAndCidResponse> getCellLatLngByProvinceAndCityAndCidAsync(string token, string imei, string province, string city, string cid) {
            getCellLatLngByProvinceAndCityAndCidRequest inValue = new getCellLatLngByProvinceAndCityAndCidRequest();
            inValue.Body = new getCellLatLngByProvinceAndCityAndCidRequestBody();
            inValue.Body.token = token;
            inValue.Body.imei = imei;
            inValue.Body.province = province;
            inValue.Body.city = city;
            inValue.Body.cid = cid;
            return ((ServiceSoap)(this)).getCellLatLngByProvinceAndCityAndCidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tencent_renlian_bidui_apiResponse ServiceSoap.tencent_renlian_bidui_api(tencent_renlian_bidui_apiRequest request) {
            return base.Channel.tencent_renlian_bidui_api(request);
        }
        
        public string tencent_renlian_bidui_api(string imei, string token, string imageAbase64, string imageBbase64) {
            tencent_renlian_bidui_apiRequest inValue = new tencent_renlian_bidui_apiRequest();
            inValue.Body = new tencent_renlian_bidui_apiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.token = token;
            inValue.Body.imageAbase64 = imageAbase64;
            inValue.Body.imageBbase64 = imageBbase64;
            tencent_renlian_bidui_apiResponse retVal = ((ServiceSoap)(this)).tencent_renlian_bidui_api(inValue);
            return retVal.Body.tencent_renlian_bidui_apiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<tencent_renlian_bidui_apiResponse> ServiceSoap.tencent_renlian_bidui_apiAsync(tencent_renlian_bidui_apiRequest request) {
            return base.Channel.tencent_renlian_bidui_apiAsync(request);
        }
        
        public System.Threading.Tasks.Task<tencent_renlian_bidui_apiResponse> tencent_renlian_bidui_apiAsync(string imei, string token, string imageAbase64, string imageBbase64) {
            tencent_renlian_bidui_apiRequest inValue = new tencent_renlian_bidui_apiRequest();
            inValue.Body = new tencent_renlian_bidui_apiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.token = token;
            inValue.Body.imageAbase64 = imageAbase64;
            inValue.Body.imageBbase64 = imageBbase64;
            return ((ServiceSoap)(this)).tencent_renlian_bidui_apiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tencent_face_image_fix_apiResponse ServiceSoap.tencent_face_image_fix_api(tencent_face_image_fix_apiRequest request) {
            return base.Channel.tencent_face_image_fix_api(request);
        }
        
        public string tencent_face_image_fix_api(string imei, string token, string imageAbase64, string imageFileExt) {
            tencent_face_image_fix_apiRequest inValue = new tencent_face_image_fix_apiRequest();
            inValue.Body = new tencent_face_image_fix_apiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.token = token;
            inValue.Body.imageAbase64 = imageAbase64;
            inValue.Body.imageFileExt = imageFileExt;
            tencent_face_image_fix_apiResponse retVal = ((ServiceSoap)(this)).tencent_face_image_fix_api(inValue);
            return retVal.Body.tencent_face_image_fix_apiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<tencent_face_image_fix_apiResponse> ServiceSoap.tencent_face_image_fix_apiAsync(tencent_face_image_fix_apiRequest request) {
            return base.Channel.tencent_face_image_fix_apiAsync(request);
        }
        
        public System.Threading.Tasks.Task<tencent_face_image_fix_apiResponse> tencent_face_image_fix_apiAsync(string imei, string token, string imageAbase64, string imageFileExt) {
            tencent_face_image_fix_apiRequest inValue = new tencent_face_image_fix_apiRequest();
            inValue.Body = new tencent_face_image_fix_apiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.token = token;
            inValue.Body.imageAbase64 = imageAbase64;
            inValue.Body.imageFileExt = imageFileExt;
            return ((ServiceSoap)(this)).tencent_face_image_fix_apiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_phone_regionResponse ServiceSoap.get_phone_region(get_phone_regionRequest request) {
            return base.Channel.get_phone_region(request);
        }
        
        public string get_phone_region(string phone) {
            get_phone_regionRequest inValue = new get_phone_regionRequest();
            inValue.Body = new get_phone_regionRequestBody();
            inValue.Body.phone = phone;
            get_phone_regionResponse retVal = ((ServiceSoap)(this)).get_phone_region(inValue);
            return retVal.Body.get_phone_regionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_phone_regionResponse> ServiceSoap.get_phone_regionAsync(get_phone_regionRequest request) {
            return base.Channel.get_phone_regionAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_phone_regionResponse> get_phone_regionAsync(string phone) {
            get_phone_regionRequest inValue = new get_phone_regionRequest();
            inValue.Body = new get_phone_regionRequestBody();
            inValue.Body.phone = phone;
            return ((ServiceSoap)(this)).get_phone_regionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        tencent_face_image_fix_down_by_taget_idResponse ServiceSoap.tencent_face_image_fix_down_by_taget_id(tencent_face_image_fix_down_by_taget_idRequest request) {
            return base.Channel.tencent_face_image_fix_down_by_taget_id(request);
        }
        
        public string tencent_face_image_fix_down_by_taget_id(string task_id) {
            tencent_face_image_fix_down_by_taget_idRequest inValue = new tencent_face_image_fix_down_by_taget_idRequest();
            inValue.Body = new tencent_face_image_fix_down_by_taget_idRequestBody();
            inValue.Body.task_id = task_id;
            tencent_face_image_fix_down_by_taget_idResponse retVal = ((ServiceSoap)(this)).tencent_face_image_fix_down_by_taget_id(inValue);
            return retVal.Body.tencent_face_image_fix_down_by_taget_idResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<tencent_face_image_fix_down_by_taget_idResponse> ServiceSoap.tencent_face_image_fix_down_by_taget_idAsync(tencent_face_image_fix_down_by_taget_idRequest request) {
            return base.Channel.tencent_face_image_fix_down_by_taget_idAsync(request);
        }
        
        public System.Threading.Tasks.Task<tencent_face_image_fix_down_by_taget_idResponse> tencent_face_image_fix_down_by_taget_idAsync(string task_id) {
            tencent_face_image_fix_down_by_taget_idRequest inValue = new tencent_face_image_fix_down_by_taget_idRequest();
            inValue.Body = new tencent_face_image_fix_down_by_taget_idRequestBody();
            inValue.Body.task_id = task_id;
            return ((ServiceSoap)(this)).tencent_face_image_fix_down_by_taget_idAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetFixLatLngByLacCellFromGoogleAndLocalDataResponse ServiceSoap.mGetFixLatLngByLacCellFromGoogleAndLocalData(mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest request) {
            return base.Channel.mGetFixLatLngByLacCellFromGoogleAndLocalData(request);
        }
        
        public string mGetFixLatLngByLacCellFromGoogleAndLocalData(int lac, long cell, string imei) {
            mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest inValue = new mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest();
            inValue.Body = new mGetFixLatLngByLacCellFromGoogleAndLocalDataRequestBody();
            inValue.Body.lac = lac;
            inValue.Body.cell = cell;
            inValue.Body.imei = imei;
            mGetFixLatLngByLacCellFromGoogleAndLocalDataResponse retVal = ((ServiceSoap)(this)).mGetFixLatLngByLacCellFromGoogleAndLocalData(inValue);
            return retVal.Body.mGetFixLatLngByLacCellFromGoogleAndLocalDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetFixLatLngByLacCellFromGoogleAndLocalDataResponse> ServiceSoap.mGetFixLatLngByLacCellFromGoogleAndLocalDataAsync(mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest request) {
            return base.Channel.mGetFixLatLngByLacCellFromGoogleAndLocalDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetFixLatLngByLacCellFromGoogleAndLocalDataResponse> mGetFixLatLngByLacCellFromGoogleAndLocalDataAsync(int lac, long cell, string imei) {
            mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest inValue = new mGetFixLatLngByLacCellFromGoogleAndLocalDataRequest();
            inValue.Body = new mGetFixLatLngByLacCellFromGoogleAndLocalDataRequestBody();
            inValue.Body.lac = lac;
            inValue.Body.cell = cell;
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).mGetFixLatLngByLacCellFromGoogleAndLocalDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetCDMALatLngAddressByImeiResponse ServiceSoap.methodGetCDMALatLngAddressByImei(methodGetCDMALatLngAddressByImeiRequest request) {
            return base.Channel.methodGetCDMALatLngAddressByImei(request);
        }
        
        public string methodGetCDMALatLngAddressByImei(string imei, string sid, string nid, string bid) {
            methodGetCDMALatLngAddressByImeiRequest inValue = new methodGetCDMALatLngAddressByImeiRequest();
            inValue.Body = new methodGetCDMALatLngAddressByImeiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.sid = sid;
            inValue.Body.nid = nid;
            inValue.Body.bid = bid;
            methodGetCDMALatLngAddressByImeiResponse retVal = ((ServiceSoap)(this)).methodGetCDMALatLngAddressByImei(inValue);
            return retVal.Body.methodGetCDMALatLngAddressByImeiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetCDMALatLngAddressByImeiResponse> ServiceSoap.methodGetCDMALatLngAddressByImeiAsync(methodGetCDMALatLngAddressByImeiRequest request) {
            return base.Channel.methodGetCDMALatLngAddressByImeiAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetCDMALatLngAddressByImeiResponse> methodGetCDMALatLngAddressByImeiAsync(string imei, string sid, string nid, string bid) {
            methodGetCDMALatLngAddressByImeiRequest inValue = new methodGetCDMALatLngAddressByImeiRequest();
            inValue.Body = new methodGetCDMALatLngAddressByImeiRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.sid = sid;
            inValue.Body.nid = nid;
            inValue.Body.bid = bid;
            return ((ServiceSoap)(this)).methodGetCDMALatLngAddressByImeiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        api_test_5gResponse ServiceSoap.api_test_5g(api_test_5gRequest request) {
            return base.Channel.api_test_5g(request);
        }
        
        public string api_test_5g(string token, string iLac, string iCell) {
            api_test_5gRequest inValue = new api_test_5gRequest();
            inValue.Body = new api_test_5gRequestBody();
            inValue.Body.token = token;
            inValue.Body.iLac = iLac;
            inValue.Body.iCell = iCell;
            api_test_5gResponse retVal = ((ServiceSoap)(this)).api_test_5g(inValue);
            return retVal.Body.api_test_5gResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<api_test_5gResponse> ServiceSoap.api_test_5gAsync(api_test_5gRequest request) {
            return base.Channel.api_test_5gAsync(request);
        }
        
        public System.Threading.Tasks.Task<api_test_5gResponse> api_test_5gAsync(string token, string iLac, string iCell) {
            api_test_5gRequest inValue = new api_test_5gRequest();
            inValue.Body = new api_test_5gRequestBody();
            inValue.Body.token = token;
            inValue.Body.iLac = iLac;
            inValue.Body.iCell = iCell;
            return ((ServiceSoap)(this)).api_test_5gAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodCheckIsWeiXinGuidPayedAndInDateResponse ServiceSoap.methodCheckIsWeiXinGuidPayedAndInDate(methodCheckIsWeiXinGuidPayedAndInDateRequest request) {
            return base.Channel.methodCheckIsWeiXinGuidPayedAndInDate(request);
        }
        
        public bool methodCheckIsWeiXinGuidPayedAndInDate(string imei) {
            methodCheckIsWeiXinGuidPayedAndInDateRequest inValue = new methodCheckIsWeiXinGuidPayedAndInDateRequest();
            inValue.Body = new methodCheckIsWeiXinGuidPayedAndInDateRequestBody();
            inValue.Body.imei = imei;
            methodCheckIsWeiXinGuidPayedAndInDateResponse retVal = ((ServiceSoap)(this)).methodCheckIsWeiXinGuidPayedAndInDate(inValue);
            return retVal.Body.methodCheckIsWeiXinGuidPayedAndInDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodCheckIsWeiXinGuidPayedAndInDateResponse> ServiceSoap.methodCheckIsWeiXinGuidPayedAndInDateAsync(methodCheckIsWeiXinGuidPayedAndInDateRequest request) {
            return base.Channel.methodCheckIsWeiXinGuidPayedAndInDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodCheckIsWeiXinGuidPayedAndInDateResponse> methodCheckIsWeiXinGuidPayedAndInDateAsync(string imei) {
            methodCheckIsWeiXinGuidPayedAndInDateRequest inValue = new methodCheckIsWeiXinGuidPayedAndInDateRequest();
            inValue.Body = new methodCheckIsWeiXinGuidPayedAndInDateRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodCheckIsWeiXinGuidPayedAndInDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeAndroidRegInfoByIMEIResponse ServiceSoap.changeAndroidRegInfoByIMEI(changeAndroidRegInfoByIMEIRequest request) {
            return base.Channel.changeAndroidRegInfoByIMEI(request);
        }
        
        public string changeAndroidRegInfoByIMEI(string old_imei, string new_imei, string token) {
            changeAndroidRegInfoByIMEIRequest inValue = new changeAndroidRegInfoByIMEIRequest();
            inValue.Body = new changeAndroidRegInfoByIMEIRequestBody();
            inValue.Body.old_imei = old_imei;
            inValue.Body.new_imei = new_imei;
            inValue.Body.token = token;
            changeAndroidRegInfoByIMEIResponse retVal = ((ServiceSoap)(this)).changeAndroidRegInfoByIMEI(inValue);
            return retVal.Body.changeAndroidRegInfoByIMEIResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeAndroidRegInfoByIMEIResponse> ServiceSoap.changeAndroidRegInfoByIMEIAsync(changeAndroidRegInfoByIMEIRequest request) {
            return base.Channel.changeAndroidRegInfoByIMEIAsync(request);
        }
        
        public System.Threading.Tasks.Task<changeAndroidRegInfoByIMEIResponse> changeAndroidRegInfoByIMEIAsync(string old_imei, string new_imei, string token) {
            changeAndroidRegInfoByIMEIRequest inValue = new changeAndroidRegInfoByIMEIRequest();
            inValue.Body = new changeAndroidRegInfoByIMEIRequestBody();
            inValue.Body.old_imei = old_imei;
            inValue.Body.new_imei = new_imei;
            inValue.Body.token = token;
            return ((ServiceSoap)(this)).changeAndroidRegInfoByIMEIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetWeiXinUserIDResponse ServiceSoap.methodGetWeiXinUserID(methodGetWeiXinUserIDRequest request) {
            return base.Channel.methodGetWeiXinUserID(request);
        }
        
        public string methodGetWeiXinUserID(string GUID) {
            methodGetWeiXinUserIDRequest inValue = new methodGetWeiXinUserIDRequest();
            inValue.Body = new methodGetWeiXinUserIDRequestBody();
            inValue.Body.GUID = GUID;
            methodGetWeiXinUserIDResponse retVal = ((ServiceSoap)(this)).methodGetWeiXinUserID(inValue);
            return retVal.Body.methodGetWeiXinUserIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetWeiXinUserIDResponse> ServiceSoap.methodGetWeiXinUserIDAsync(methodGetWeiXinUserIDRequest request) {
            return base.Channel.methodGetWeiXinUserIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetWeiXinUserIDResponse> methodGetWeiXinUserIDAsync(string GUID) {
            methodGetWeiXinUserIDRequest inValue = new methodGetWeiXinUserIDRequest();
            inValue.Body = new methodGetWeiXinUserIDRequestBody();
            inValue.Body.GUID = GUID;
            return ((ServiceSoap)(this)).methodGetWeiXinUserIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetWeiXinUserInfoResponse ServiceSoap.methodGetWeiXinUserInfo(methodGetWeiXinUserInfoRequest request) {
            return base.Channel.methodGetWeiXinUserInfo(request);
        }
        
        public string methodGetWeiXinUserInfo(string GUID, string token) {
            methodGetWeiXinUserInfoRequest inValue = new methodGetWeiXinUserInfoRequest();
            inValue.Body = new methodGetWeiXinUserInfoRequestBody();
            inValue.Body.GUID = GUID;
            inValue.Body.token = token;
            methodGetWeiXinUserInfoResponse retVal = ((ServiceSoap)(this)).methodGetWeiXinUserInfo(inValue);
            return retVal.Body.methodGetWeiXinUserInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetWeiXinUserInfoResponse> ServiceSoap.methodGetWeiXinUserInfoAsync(methodGetWeiXinUserInfoRequest request) {
            return base.Channel.methodGetWeiXinUserInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetWeiXinUserInfoResponse> methodGetWeiXinUserInfoAsync(string GUID, string token) {
            methodGetWeiXinUserInfoRequest inValue = new methodGetWeiXinUserInfoRequest();
            inValue.Body = new methodGetWeiXinUserInfoRequestBody();
            inValue.Body.GUID = GUID;
            inValue.Body.token = token;
            return ((ServiceSoap)(this)).methodGetWeiXinUserInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeiXinXiaoChengXuGetUserInfoByIDResponse ServiceSoap.methodWeiXinXiaoChengXuGetUserInfoByID(methodWeiXinXiaoChengXuGetUserInfoByIDRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuGetUserInfoByID(request);
        }
        
        public string methodWeiXinXiaoChengXuGetUserInfoByID(string token, string openID) {
            methodWeiXinXiaoChengXuGetUserInfoByIDRequest inValue = new methodWeiXinXiaoChengXuGetUserInfoByIDRequest();
            inValue.Body = new methodWeiXinXiaoChengXuGetUserInfoByIDRequestBody();
            inValue.Body.token = token;
            inValue.Body.openID = openID;
            methodWeiXinXiaoChengXuGetUserInfoByIDResponse retVal = ((ServiceSoap)(this)).methodWeiXinXiaoChengXuGetUserInfoByID(inValue);
            return retVal.Body.methodWeiXinXiaoChengXuGetUserInfoByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeiXinXiaoChengXuGetUserInfoByIDResponse> ServiceSoap.methodWeiXinXiaoChengXuGetUserInfoByIDAsync(methodWeiXinXiaoChengXuGetUserInfoByIDRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuGetUserInfoByIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeiXinXiaoChengXuGetUserInfoByIDResponse> methodWeiXinXiaoChengXuGetUserInfoByIDAsync(string token, string openID) {
            methodWeiXinXiaoChengXuGetUserInfoByIDRequest inValue = new methodWeiXinXiaoChengXuGetUserInfoByIDRequest();
            inValue.Body = new methodWeiXinXiaoChengXuGetUserInfoByIDRequestBody();
            inValue.Body.token = token;
            inValue.Body.openID = openID;
            return ((ServiceSoap)(this)).methodWeiXinXiaoChengXuGetUserInfoByIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetImeiSearchLacCidCountIsLimitedResponse ServiceSoap.methodGetImeiSearchLacCidCountIsLimited(methodGetImeiSearchLacCidCountIsLimitedRequest request) {
            return base.Channel.methodGetImeiSearchLacCidCountIsLimited(request);
        }
        
        public bool methodGetImeiSearchLacCidCountIsLimited(string imei) {
            methodGetImeiSearchLacCidCountIsLimitedRequest inValue = new methodGetImeiSearchLacCidCountIsLimitedRequest();
            inValue.Body = new methodGetImeiSearchLacCidCountIsLimitedRequestBody();
            inValue.Body.imei = imei;
            methodGetImeiSearchLacCidCountIsLimitedResponse retVal = ((ServiceSoap)(this)).methodGetImeiSearchLacCidCountIsLimited(inValue);
            return retVal.Body.methodGetImeiSearchLacCidCountIsLimitedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetImeiSearchLacCidCountIsLimitedResponse> ServiceSoap.methodGetImeiSearchLacCidCountIsLimitedAsync(methodGetImeiSearchLacCidCountIsLimitedRequest request) {
            return base.Channel.methodGetImeiSearchLacCidCountIsLimitedAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetImeiSearchLacCidCountIsLimitedResponse> methodGetImeiSearchLacCidCountIsLimitedAsync(string imei) {
            methodGetImeiSearchLacCidCountIsLimitedRequest inValue = new methodGetImeiSearchLacCidCountIsLimitedRequest();
            inValue.Body = new methodGetImeiSearchLacCidCountIsLimitedRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodGetImeiSearchLacCidCountIsLimitedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mFirstRunRegByIntroQQorPhoneResponse ServiceSoap.mFirstRunRegByIntroQQorPhone(mFirstRunRegByIntroQQorPhoneRequest request) {
            return base.Channel.mFirstRunRegByIntroQQorPhone(request);
        }
        
        public string mFirstRunRegByIntroQQorPhone(string imei, string introQQorPhone) {
            mFirstRunRegByIntroQQorPhoneRequest inValue = new mFirstRunRegByIntroQQorPhoneRequest();
            inValue.Body = new mFirstRunRegByIntroQQorPhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            mFirstRunRegByIntroQQorPhoneResponse retVal = ((ServiceSoap)(this)).mFirstRunRegByIntroQQorPhone(inValue);
            return retVal.Body.mFirstRunRegByIntroQQorPhoneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mFirstRunRegByIntroQQorPhoneResponse> ServiceSoap.mFirstRunRegByIntroQQorPhoneAsync(mFirstRunRegByIntroQQorPhoneRequest request) {
            return base.Channel.mFirstRunRegByIntroQQorPhoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<mFirstRunRegByIntroQQorPhoneResponse> mFirstRunRegByIntroQQorPhoneAsync(string imei, string introQQorPhone) {
            mFirstRunRegByIntroQQorPhoneRequest inValue = new mFirstRunRegByIntroQQorPhoneRequest();
            inValue.Body = new mFirstRunRegByIntroQQorPhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            return ((ServiceSoap)(this)).mFirstRunRegByIntroQQorPhoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodInsertTacToDatabseResponse ServiceSoap.methodInsertTacToDatabse(methodInsertTacToDatabseRequest request) {
            return base.Channel.methodInsertTacToDatabse(request);
        }
        
        public string methodInsertTacToDatabse(string imei, string strManufacturer, string strModel, string strVersion) {
            methodInsertTacToDatabseRequest inValue = new methodInsertTacToDatabseRequest();
            inValue.Body = new methodInsertTacToDatabseRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            methodInsertTacToDatabseResponse retVal = ((ServiceSoap)(this)).methodInsertTacToDatabse(inValue);
            return retVal.Body.methodInsertTacToDatabseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodInsertTacToDatabseResponse> ServiceSoap.methodInsertTacToDatabseAsync(methodInsertTacToDatabseRequest request) {
            return base.Channel.methodInsertTacToDatabseAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodInsertTacToDatabseResponse> methodInsertTacToDatabseAsync(string imei, string strManufacturer, string strModel, string strVersion) {
            methodInsertTacToDatabseRequest inValue = new methodInsertTacToDatabseRequest();
            inValue.Body = new methodInsertTacToDatabseRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            return ((ServiceSoap)(this)).methodInsertTacToDatabseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeixinAppRegisterResponse ServiceSoap.methodWeixinAppRegister(methodWeixinAppRegisterRequest request) {
            return base.Channel.methodWeixinAppRegister(request);
        }
        
        public string methodWeixinAppRegister(string guid, string phonenum, string imei) {
            methodWeixinAppRegisterRequest inValue = new methodWeixinAppRegisterRequest();
            inValue.Body = new methodWeixinAppRegisterRequestBody();
            inValue.Body.guid = guid;
            inValue.Body.phonenum = phonenum;
            inValue.Body.imei = imei;
            methodWeixinAppRegisterResponse retVal = ((ServiceSoap)(this)).methodWeixinAppRegister(inValue);
            return retVal.Body.methodWeixinAppRegisterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeixinAppRegisterResponse> ServiceSoap.methodWeixinAppRegisterAsync(methodWeixinAppRegisterRequest request) {
            return base.Channel.methodWeixinAppRegisterAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeixinAppRegisterResponse> methodWeixinAppRegisterAsync(string guid, string phonenum, string imei) {
            methodWeixinAppRegisterRequest inValue = new methodWeixinAppRegisterRequest();
            inValue.Body = new methodWeixinAppRegisterRequestBody();
            inValue.Body.guid = guid;
            inValue.Body.phonenum = phonenum;
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodWeixinAppRegisterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeixinXiaoChengXuAppRegisterResponse ServiceSoap.methodWeixinXiaoChengXuAppRegister(methodWeixinXiaoChengXuAppRegisterRequest request) {
            return base.Channel.methodWeixinXiaoChengXuAppRegister(request);
        }
        
        public string methodWeixinXiaoChengXuAppRegister(string token, string guid, string phonenum, string imei) {
            methodWeixinXiaoChengXuAppRegisterRequest inValue = new methodWeixinXiaoChengXuAppRegisterRequest();
            inValue.Body = new methodWeixinXiaoChengXuAppRegisterRequestBody();
            inValue.Body.token = token;
            inValue.Body.guid = guid;
            inValue.Body.phonenum = phonenum;
            inValue.Body.imei = imei;
            methodWeixinXiaoChengXuAppRegisterResponse retVal = ((ServiceSoap)(this)).methodWeixinXiaoChengXuAppRegister(inValue);
            return retVal.Body.methodWeixinXiaoChengXuAppRegisterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeixinXiaoChengXuAppRegisterResponse> ServiceSoap.methodWeixinXiaoChengXuAppRegisterAsync(methodWeixinXiaoChengXuAppRegisterRequest request) {
            return base.Channel.methodWeixinXiaoChengXuAppRegisterAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeixinXiaoChengXuAppRegisterResponse> methodWeixinXiaoChengXuAppRegisterAsync(string token, string guid, string phonenum, string imei) {
            methodWeixinXiaoChengXuAppRegisterRequest inValue = new methodWeixinXiaoChengXuAppRegisterRequest();
            inValue.Body = new methodWeixinXiaoChengXuAppRegisterRequestBody();
            inValue.Body.token = token;
            inValue.Body.guid = guid;
            inValue.Body.phonenum = phonenum;
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).methodWeixinXiaoChengXuAppRegisterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeixinAppCheckIsAuthResponse ServiceSoap.methodWeixinAppCheckIsAuth(methodWeixinAppCheckIsAuthRequest request) {
            return base.Channel.methodWeixinAppCheckIsAuth(request);
        }
        
        public bool methodWeixinAppCheckIsAuth(string guid) {
            methodWeixinAppCheckIsAuthRequest inValue = new methodWeixinAppCheckIsAuthRequest();
            inValue.Body = new methodWeixinAppCheckIsAuthRequestBody();
            inValue.Body.guid = guid;
            methodWeixinAppCheckIsAuthResponse retVal = ((ServiceSoap)(this)).methodWeixinAppCheckIsAuth(inValue);
            return retVal.Body.methodWeixinAppCheckIsAuthResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeixinAppCheckIsAuthResponse> ServiceSoap.methodWeixinAppCheckIsAuthAsync(methodWeixinAppCheckIsAuthRequest request) {
            return base.Channel.methodWeixinAppCheckIsAuthAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeixinAppCheckIsAuthResponse> methodWeixinAppCheckIsAuthAsync(string guid) {
            methodWeixinAppCheckIsAuthRequest inValue = new methodWeixinAppCheckIsAuthRequest();
            inValue.Body = new methodWeixinAppCheckIsAuthRequestBody();
            inValue.Body.guid = guid;
            return ((ServiceSoap)(this)).methodWeixinAppCheckIsAuthAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeixinAppAdminAuthResponse ServiceSoap.methodWeixinAppAdminAuth(methodWeixinAppAdminAuthRequest request) {
            return base.Channel.methodWeixinAppAdminAuth(request);
        }
        
        public string methodWeixinAppAdminAuth(string adminGuid, string userId, bool bOpenOrClose) {
            methodWeixinAppAdminAuthRequest inValue = new methodWeixinAppAdminAuthRequest();
            inValue.Body = new methodWeixinAppAdminAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.userId = userId;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            methodWeixinAppAdminAuthResponse retVal = ((ServiceSoap)(this)).methodWeixinAppAdminAuth(inValue);
            return retVal.Body.methodWeixinAppAdminAuthResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeixinAppAdminAuthResponse> ServiceSoap.methodWeixinAppAdminAuthAsync(methodWeixinAppAdminAuthRequest request) {
            return base.Channel.methodWeixinAppAdminAuthAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeixinAppAdminAuthResponse> methodWeixinAppAdminAuthAsync(string adminGuid, string userId, bool bOpenOrClose) {
            methodWeixinAppAdminAuthRequest inValue = new methodWeixinAppAdminAuthRequest();
            inValue.Body = new methodWeixinAppAdminAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.userId = userId;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            return ((ServiceSoap)(this)).methodWeixinAppAdminAuthAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeixinAppAdminPayedVIPOpenResponse ServiceSoap.methodWeixinAppAdminPayedVIPOpen(methodWeixinAppAdminPayedVIPOpenRequest request) {
            return base.Channel.methodWeixinAppAdminPayedVIPOpen(request);
        }
        
        public string methodWeixinAppAdminPayedVIPOpen(string adminGuid, string userId, int iMonth) {
            methodWeixinAppAdminPayedVIPOpenRequest inValue = new methodWeixinAppAdminPayedVIPOpenRequest();
            inValue.Body = new methodWeixinAppAdminPayedVIPOpenRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.userId = userId;
            inValue.Body.iMonth = iMonth;
            methodWeixinAppAdminPayedVIPOpenResponse retVal = ((ServiceSoap)(this)).methodWeixinAppAdminPayedVIPOpen(inValue);
            return retVal.Body.methodWeixinAppAdminPayedVIPOpenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeixinAppAdminPayedVIPOpenResponse> ServiceSoap.methodWeixinAppAdminPayedVIPOpenAsync(methodWeixinAppAdminPayedVIPOpenRequest request) {
            return base.Channel.methodWeixinAppAdminPayedVIPOpenAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeixinAppAdminPayedVIPOpenResponse> methodWeixinAppAdminPayedVIPOpenAsync(string adminGuid, string userId, int iMonth) {
            methodWeixinAppAdminPayedVIPOpenRequest inValue = new methodWeixinAppAdminPayedVIPOpenRequest();
            inValue.Body = new methodWeixinAppAdminPayedVIPOpenRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.userId = userId;
            inValue.Body.iMonth = iMonth;
            return ((ServiceSoap)(this)).methodWeixinAppAdminPayedVIPOpenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodAndoridAppAdminAuthResponse ServiceSoap.methodAndoridAppAdminAuth(methodAndoridAppAdminAuthRequest request) {
            return base.Channel.methodAndoridAppAdminAuth(request);
        }
        
        public string methodAndoridAppAdminAuth(string adminGuid, string imei, bool bOpenOrClose) {
            methodAndoridAppAdminAuthRequest inValue = new methodAndoridAppAdminAuthRequest();
            inValue.Body = new methodAndoridAppAdminAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.imei = imei;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            methodAndoridAppAdminAuthResponse retVal = ((ServiceSoap)(this)).methodAndoridAppAdminAuth(inValue);
            return retVal.Body.methodAndoridAppAdminAuthResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodAndoridAppAdminAuthResponse> ServiceSoap.methodAndoridAppAdminAuthAsync(methodAndoridAppAdminAuthRequest request) {
            return base.Channel.methodAndoridAppAdminAuthAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodAndoridAppAdminAuthResponse> methodAndoridAppAdminAuthAsync(string adminGuid, string imei, bool bOpenOrClose) {
            methodAndoridAppAdminAuthRequest inValue = new methodAndoridAppAdminAuthRequest();
            inValue.Body = new methodAndoridAppAdminAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.imei = imei;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            return ((ServiceSoap)(this)).methodAndoridAppAdminAuthAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodAndoridAppVipAuthResponse ServiceSoap.methodAndoridAppVipAuth(methodAndoridAppVipAuthRequest request) {
            return base.Channel.methodAndoridAppVipAuth(request);
        }
        
        public string methodAndoridAppVipAuth(string adminGuid, string imei, bool bOpenOrClose, bool bIsOTG, bool bIsPoints) {
            methodAndoridAppVipAuthRequest inValue = new methodAndoridAppVipAuthRequest();
            inValue.Body = new methodAndoridAppVipAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.imei = imei;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            inValue.Body.bIsOTG = bIsOTG;
            inValue.Body.bIsPoints = bIsPoints;
            methodAndoridAppVipAuthResponse retVal = ((ServiceSoap)(this)).methodAndoridAppVipAuth(inValue);
            return retVal.Body.methodAndoridAppVipAuthResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodAndoridAppVipAuthResponse> ServiceSoap.methodAndoridAppVipAuthAsync(methodAndoridAppVipAuthRequest request) {
            return base.Channel.methodAndoridAppVipAuthAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodAndoridAppVipAuthResponse> methodAndoridAppVipAuthAsync(string adminGuid, string imei, bool bOpenOrClose, bool bIsOTG, bool bIsPoints) {
            methodAndoridAppVipAuthRequest inValue = new methodAndoridAppVipAuthRequest();
            inValue.Body = new methodAndoridAppVipAuthRequestBody();
            inValue.Body.adminGuid = adminGuid;
            inValue.Body.imei = imei;
            inValue.Body.bOpenOrClose = bOpenOrClose;
            inValue.Body.bIsOTG = bIsOTG;
            inValue.Body.bIsPoints = bIsPoints;
            return ((ServiceSoap)(this)).methodAndoridAppVipAuthAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodInsertTacToDatabse2Response ServiceSoap.methodInsertTacToDatabse2(methodInsertTacToDatabse2Request request) {
            return base.Channel.methodInsertTacToDatabse2(request);
        }
        
        public string methodInsertTacToDatabse2(string imei, string strManufacturer, string strModel, string strVersion, string strOStype) {
            methodInsertTacToDatabse2Request inValue = new methodInsertTacToDatabse2Request();
            inValue.Body = new methodInsertTacToDatabse2RequestBody();
            inValue.Body.imei = imei;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            inValue.Body.strOStype = strOStype;
            methodInsertTacToDatabse2Response retVal = ((ServiceSoap)(this)).methodInsertTacToDatabse2(inValue);
            return retVal.Body.methodInsertTacToDatabse2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodInsertTacToDatabse2Response> ServiceSoap.methodInsertTacToDatabse2Async(methodInsertTacToDatabse2Request request) {
            return base.Channel.methodInsertTacToDatabse2Async(request);
        }
        
        public System.Threading.Tasks.Task<methodInsertTacToDatabse2Response> methodInsertTacToDatabse2Async(string imei, string strManufacturer, string strModel, string strVersion, string strOStype) {
            methodInsertTacToDatabse2Request inValue = new methodInsertTacToDatabse2Request();
            inValue.Body = new methodInsertTacToDatabse2RequestBody();
            inValue.Body.imei = imei;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            inValue.Body.strOStype = strOStype;
            return ((ServiceSoap)(this)).methodInsertTacToDatabse2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mFirstRunRegByIntroQQorPhoneAndPhoneInfoResponse ServiceSoap.mFirstRunRegByIntroQQorPhoneAndPhoneInfo(mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest request) {
            return base.Channel.mFirstRunRegByIntroQQorPhoneAndPhoneInfo(request);
        }
        
        public string mFirstRunRegByIntroQQorPhoneAndPhoneInfo(string imei, string introQQorPhone, string strManufacturer, string strModel, string strVersion) {
            mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest inValue = new mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest();
            inValue.Body = new mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            mFirstRunRegByIntroQQorPhoneAndPhoneInfoResponse retVal = ((ServiceSoap)(this)).mFirstRunRegByIntroQQorPhoneAndPhoneInfo(inValue);
            return retVal.Body.mFirstRunRegByIntroQQorPhoneAndPhoneInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mFirstRunRegByIntroQQorPhoneAndPhoneInfoResponse> ServiceSoap.mFirstRunRegByIntroQQorPhoneAndPhoneInfoAsync(mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest request) {
            return base.Channel.mFirstRunRegByIntroQQorPhoneAndPhoneInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<mFirstRunRegByIntroQQorPhoneAndPhoneInfoResponse> mFirstRunRegByIntroQQorPhoneAndPhoneInfoAsync(string imei, string introQQorPhone, string strManufacturer, string strModel, string strVersion) {
            mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest inValue = new mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequest();
            inValue.Body = new mFirstRunRegByIntroQQorPhoneAndPhoneInfoRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            inValue.Body.strManufacturer = strManufacturer;
            inValue.Body.strModel = strModel;
            inValue.Body.strVersion = strVersion;
            return ((ServiceSoap)(this)).mFirstRunRegByIntroQQorPhoneAndPhoneInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetImeiInfoByTACNewAPILimitImeiResponse ServiceSoap.methodGetImeiInfoByTACNewAPILimitImei(methodGetImeiInfoByTACNewAPILimitImeiRequest request) {
            return base.Channel.methodGetImeiInfoByTACNewAPILimitImei(request);
        }
        
        public string methodGetImeiInfoByTACNewAPILimitImei(string submitImei, string searchImei) {
            methodGetImeiInfoByTACNewAPILimitImeiRequest inValue = new methodGetImeiInfoByTACNewAPILimitImeiRequest();
            inValue.Body = new methodGetImeiInfoByTACNewAPILimitImeiRequestBody();
            inValue.Body.submitImei = submitImei;
            inValue.Body.searchImei = searchImei;
            methodGetImeiInfoByTACNewAPILimitImeiResponse retVal = ((ServiceSoap)(this)).methodGetImeiInfoByTACNewAPILimitImei(inValue);
            return retVal.Body.methodGetImeiInfoByTACNewAPILimitImeiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetImeiInfoByTACNewAPILimitImeiResponse> ServiceSoap.methodGetImeiInfoByTACNewAPILimitImeiAsync(methodGetImeiInfoByTACNewAPILimitImeiRequest request) {
            return base.Channel.methodGetImeiInfoByTACNewAPILimitImeiAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetImeiInfoByTACNewAPILimitImeiResponse> methodGetImeiInfoByTACNewAPILimitImeiAsync(string submitImei, string searchImei) {
            methodGetImeiInfoByTACNewAPILimitImeiRequest inValue = new methodGetImeiInfoByTACNewAPILimitImeiRequest();
            inValue.Body = new methodGetImeiInfoByTACNewAPILimitImeiRequestBody();
            inValue.Body.submitImei = submitImei;
            inValue.Body.searchImei = searchImei;
            return ((ServiceSoap)(this)).methodGetImeiInfoByTACNewAPILimitImeiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeiXinXiaoChengXu_get_IMEI_infoResponse ServiceSoap.methodWeiXinXiaoChengXu_get_IMEI_info(methodWeiXinXiaoChengXu_get_IMEI_infoRequest request) {
            return base.Channel.methodWeiXinXiaoChengXu_get_IMEI_info(request);
        }
        
        public string methodWeiXinXiaoChengXu_get_IMEI_info(string submitImei, string searchImei) {
            methodWeiXinXiaoChengXu_get_IMEI_infoRequest inValue = new methodWeiXinXiaoChengXu_get_IMEI_infoRequest();
            inValue.Body = new methodWeiXinXiaoChengXu_get_IMEI_infoRequestBody();
            inValue.Body.submitImei = submitImei;
            inValue.Body.searchImei = searchImei;
            methodWeiXinXiaoChengXu_get_IMEI_infoResponse retVal = ((ServiceSoap)(this)).methodWeiXinXiaoChengXu_get_IMEI_info(inValue);
            return retVal.Body.methodWeiXinXiaoChengXu_get_IMEI_infoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeiXinXiaoChengXu_get_IMEI_infoResponse> ServiceSoap.methodWeiXinXiaoChengXu_get_IMEI_infoAsync(methodWeiXinXiaoChengXu_get_IMEI_infoRequest request) {
            return base.Channel.methodWeiXinXiaoChengXu_get_IMEI_infoAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeiXinXiaoChengXu_get_IMEI_infoResponse> methodWeiXinXiaoChengXu_get_IMEI_infoAsync(string submitImei, string searchImei) {
            methodWeiXinXiaoChengXu_get_IMEI_infoRequest inValue = new methodWeiXinXiaoChengXu_get_IMEI_infoRequest();
            inValue.Body = new methodWeiXinXiaoChengXu_get_IMEI_infoRequestBody();
            inValue.Body.submitImei = submitImei;
            inValue.Body.searchImei = searchImei;
            return ((ServiceSoap)(this)).methodWeiXinXiaoChengXu_get_IMEI_infoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mRegByIntroQQorPhoneResponse ServiceSoap.mRegByIntroQQorPhone(mRegByIntroQQorPhoneRequest request) {
            return base.Channel.mRegByIntroQQorPhone(request);
        }
        
        public string mRegByIntroQQorPhone(string imei, string introQQorPhone) {
            mRegByIntroQQorPhoneRequest inValue = new mRegByIntroQQorPhoneRequest();
            inValue.Body = new mRegByIntroQQorPhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            mRegByIntroQQorPhoneResponse retVal = ((ServiceSoap)(this)).mRegByIntroQQorPhone(inValue);
            return retVal.Body.mRegByIntroQQorPhoneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mRegByIntroQQorPhoneResponse> ServiceSoap.mRegByIntroQQorPhoneAsync(mRegByIntroQQorPhoneRequest request) {
            return base.Channel.mRegByIntroQQorPhoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<mRegByIntroQQorPhoneResponse> mRegByIntroQQorPhoneAsync(string imei, string introQQorPhone) {
            mRegByIntroQQorPhoneRequest inValue = new mRegByIntroQQorPhoneRequest();
            inValue.Body = new mRegByIntroQQorPhoneRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.introQQorPhone = introQQorPhone;
            return ((ServiceSoap)(this)).mRegByIntroQQorPhoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetFixLatLngResponse ServiceSoap.mGetFixLatLng(mGetFixLatLngRequest request) {
            return base.Channel.mGetFixLatLng(request);
        }
        
        public mLatLng mGetFixLatLng(double lat, double lng) {
            mGetFixLatLngRequest inValue = new mGetFixLatLngRequest();
            inValue.Body = new mGetFixLatLngRequestBody();
            inValue.Body.lat = lat;
            inValue.Body.lng = lng;
            mGetFixLatLngResponse retVal = ((ServiceSoap)(this)).mGetFixLatLng(inValue);
            return retVal.Body.mGetFixLatLngResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetFixLatLngResponse> ServiceSoap.mGetFixLatLngAsync(mGetFixLatLngRequest request) {
            return base.Channel.mGetFixLatLngAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetFixLatLngResponse> mGetFixLatLngAsync(double lat, double lng) {
            mGetFixLatLngRequest inValue = new mGetFixLatLngRequest();
            inValue.Body = new mGetFixLatLngRequestBody();
            inValue.Body.lat = lat;
            inValue.Body.lng = lng;
            return ((ServiceSoap)(this)).mGetFixLatLngAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetExpDateByImeiResponse ServiceSoap.mGetExpDateByImei(mGetExpDateByImeiRequest request) {
            return base.Channel.mGetExpDateByImei(request);
        }
        
        public string mGetExpDateByImei(string imei) {
            mGetExpDateByImeiRequest inValue = new mGetExpDateByImeiRequest();
            inValue.Body = new mGetExpDateByImeiRequestBody();
            inValue.Body.imei = imei;
            mGetExpDateByImeiResponse retVal = ((ServiceSoap)(this)).mGetExpDateByImei(inValue);
            return retVal.Body.mGetExpDateByImeiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetExpDateByImeiResponse> ServiceSoap.mGetExpDateByImeiAsync(mGetExpDateByImeiRequest request) {
            return base.Channel.mGetExpDateByImeiAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetExpDateByImeiResponse> mGetExpDateByImeiAsync(string imei) {
            mGetExpDateByImeiRequest inValue = new mGetExpDateByImeiRequest();
            inValue.Body = new mGetExpDateByImeiRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).mGetExpDateByImeiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetExpDateByImeiWithNoInsertResponse ServiceSoap.mGetExpDateByImeiWithNoInsert(mGetExpDateByImeiWithNoInsertRequest request) {
            return base.Channel.mGetExpDateByImeiWithNoInsert(request);
        }
        
        public string mGetExpDateByImeiWithNoInsert(string imei) {
            mGetExpDateByImeiWithNoInsertRequest inValue = new mGetExpDateByImeiWithNoInsertRequest();
            inValue.Body = new mGetExpDateByImeiWithNoInsertRequestBody();
            inValue.Body.imei = imei;
            mGetExpDateByImeiWithNoInsertResponse retVal = ((ServiceSoap)(this)).mGetExpDateByImeiWithNoInsert(inValue);
            return retVal.Body.mGetExpDateByImeiWithNoInsertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetExpDateByImeiWithNoInsertResponse> ServiceSoap.mGetExpDateByImeiWithNoInsertAsync(mGetExpDateByImeiWithNoInsertRequest request) {
            return base.Channel.mGetExpDateByImeiWithNoInsertAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetExpDateByImeiWithNoInsertResponse> mGetExpDateByImeiWithNoInsertAsync(string imei) {
            mGetExpDateByImeiWithNoInsertRequest inValue = new mGetExpDateByImeiWithNoInsertRequest();
            inValue.Body = new mGetExpDateByImeiWithNoInsertRequestBody();
            inValue.Body.imei = imei;
            return ((ServiceSoap)(this)).mGetExpDateByImeiWithNoInsertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetExpDateByImeiAndPasswordResponse ServiceSoap.mGetExpDateByImeiAndPassword(mGetExpDateByImeiAndPasswordRequest request) {
            return base.Channel.mGetExpDateByImeiAndPassword(request);
        }
        
        public string mGetExpDateByImeiAndPassword(string imei, string password) {
            mGetExpDateByImeiAndPasswordRequest inValue = new mGetExpDateByImeiAndPasswordRequest();
            inValue.Body = new mGetExpDateByImeiAndPasswordRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.password = password;
            mGetExpDateByImeiAndPasswordResponse retVal = ((ServiceSoap)(this)).mGetExpDateByImeiAndPassword(inValue);
            return retVal.Body.mGetExpDateByImeiAndPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetExpDateByImeiAndPasswordResponse> ServiceSoap.mGetExpDateByImeiAndPasswordAsync(mGetExpDateByImeiAndPasswordRequest request) {
            return base.Channel.mGetExpDateByImeiAndPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetExpDateByImeiAndPasswordResponse> mGetExpDateByImeiAndPasswordAsync(string imei, string password) {
            mGetExpDateByImeiAndPasswordRequest inValue = new mGetExpDateByImeiAndPasswordRequest();
            inValue.Body = new mGetExpDateByImeiAndPasswordRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.password = password;
            return ((ServiceSoap)(this)).mGetExpDateByImeiAndPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mGetRemoteSystemDateResponse ServiceSoap.mGetRemoteSystemDate(mGetRemoteSystemDateRequest request) {
            return base.Channel.mGetRemoteSystemDate(request);
        }
        
        public string mGetRemoteSystemDate() {
            mGetRemoteSystemDateRequest inValue = new mGetRemoteSystemDateRequest();
            inValue.Body = new mGetRemoteSystemDateRequestBody();
            mGetRemoteSystemDateResponse retVal = ((ServiceSoap)(this)).mGetRemoteSystemDate(inValue);
            return retVal.Body.mGetRemoteSystemDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mGetRemoteSystemDateResponse> ServiceSoap.mGetRemoteSystemDateAsync(mGetRemoteSystemDateRequest request) {
            return base.Channel.mGetRemoteSystemDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<mGetRemoteSystemDateResponse> mGetRemoteSystemDateAsync() {
            mGetRemoteSystemDateRequest inValue = new mGetRemoteSystemDateRequest();
            inValue.Body = new mGetRemoteSystemDateRequestBody();
            return ((ServiceSoap)(this)).mGetRemoteSystemDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mInsertRemoteAPPdataToDatabaseResponse ServiceSoap.mInsertRemoteAPPdataToDatabase(mInsertRemoteAPPdataToDatabaseRequest request) {
            return base.Channel.mInsertRemoteAPPdataToDatabase(request);
        }
        
        public string mInsertRemoteAPPdataToDatabase(string imei, string sid, string lac, string cell, string lat, string lng, string address) {
            mInsertRemoteAPPdataToDatabaseRequest inValue = new mInsertRemoteAPPdataToDatabaseRequest();
            inValue.Body = new mInsertRemoteAPPdataToDatabaseRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.sid = sid;
            inValue.Body.lac = lac;
            inValue.Body.cell = cell;
            inValue.Body.lat = lat;
            inValue.Body.lng = lng;
            inValue.Body.address = address;
            mInsertRemoteAPPdataToDatabaseResponse retVal = ((ServiceSoap)(this)).mInsertRemoteAPPdataToDatabase(inValue);
            return retVal.Body.mInsertRemoteAPPdataToDatabaseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<mInsertRemoteAPPdataToDatabaseResponse> ServiceSoap.mInsertRemoteAPPdataToDatabaseAsync(mInsertRemoteAPPdataToDatabaseRequest request) {
            return base.Channel.mInsertRemoteAPPdataToDatabaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<mInsertRemoteAPPdataToDatabaseResponse> mInsertRemoteAPPdataToDatabaseAsync(string imei, string sid, string lac, string cell, string lat, string lng, string address) {
            mInsertRemoteAPPdataToDatabaseRequest inValue = new mInsertRemoteAPPdataToDatabaseRequest();
            inValue.Body = new mInsertRemoteAPPdataToDatabaseRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.sid = sid;
            inValue.Body.lac = lac;
            inValue.Body.cell = cell;
            inValue.Body.lat = lat;
            inValue.Body.lng = lng;
            inValue.Body.address = address;
            return ((ServiceSoap)(this)).mInsertRemoteAPPdataToDatabaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_bank_bin_info_by_card_numResponse ServiceSoap.get_bank_bin_info_by_card_num(get_bank_bin_info_by_card_numRequest request) {
            return base.Channel.get_bank_bin_info_by_card_num(request);
        }
        
        public string get_bank_bin_info_by_card_num(string card_num) {
            get_bank_bin_info_by_card_numRequest inValue = new get_bank_bin_info_by_card_numRequest();
            inValue.Body = new get_bank_bin_info_by_card_numRequestBody();
            inValue.Body.card_num = card_num;
            get_bank_bin_info_by_card_numResponse retVal = ((ServiceSoap)(this)).get_bank_bin_info_by_card_num(inValue);
            return retVal.Body.get_bank_bin_info_by_card_numResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_bank_bin_info_by_card_numResponse> ServiceSoap.get_bank_bin_info_by_card_numAsync(get_bank_bin_info_by_card_numRequest request) {
            return base.Channel.get_bank_bin_info_by_card_numAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_bank_bin_info_by_card_numResponse> get_bank_bin_info_by_card_numAsync(string card_num) {
            get_bank_bin_info_by_card_numRequest inValue = new get_bank_bin_info_by_card_numRequest();
            inValue.Body = new get_bank_bin_info_by_card_numRequestBody();
            inValue.Body.card_num = card_num;
            return ((ServiceSoap)(this)).get_bank_bin_info_by_card_numAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        get_ip_info_from_local_mysql_databasesResponse ServiceSoap.get_ip_info_from_local_mysql_databases(get_ip_info_from_local_mysql_databasesRequest request) {
            return base.Channel.get_ip_info_from_local_mysql_databases(request);
        }
        
        public string get_ip_info_from_local_mysql_databases(string ip) {
            get_ip_info_from_local_mysql_databasesRequest inValue = new get_ip_info_from_local_mysql_databasesRequest();
            inValue.Body = new get_ip_info_from_local_mysql_databasesRequestBody();
            inValue.Body.ip = ip;
            get_ip_info_from_local_mysql_databasesResponse retVal = ((ServiceSoap)(this)).get_ip_info_from_local_mysql_databases(inValue);
            return retVal.Body.get_ip_info_from_local_mysql_databasesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<get_ip_info_from_local_mysql_databasesResponse> ServiceSoap.get_ip_info_from_local_mysql_databasesAsync(get_ip_info_from_local_mysql_databasesRequest request) {
            return base.Channel.get_ip_info_from_local_mysql_databasesAsync(request);
        }
        
        public System.Threading.Tasks.Task<get_ip_info_from_local_mysql_databasesResponse> get_ip_info_from_local_mysql_databasesAsync(string ip) {
            get_ip_info_from_local_mysql_databasesRequest inValue = new get_ip_info_from_local_mysql_databasesRequest();
            inValue.Body = new get_ip_info_from_local_mysql_databasesRequestBody();
            inValue.Body.ip = ip;
            return ((ServiceSoap)(this)).get_ip_info_from_local_mysql_databasesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAddressByLatLngResponse ServiceSoap.getAddressByLatLng(getAddressByLatLngRequest request) {
            return base.Channel.getAddressByLatLng(request);
        }
        
        public string getAddressByLatLng(string latlng, string source_gps_type) {
            getAddressByLatLngRequest inValue = new getAddressByLatLngRequest();
            inValue.Body = new getAddressByLatLngRequestBody();
            inValue.Body.latlng = latlng;
            inValue.Body.source_gps_type = source_gps_type;
            getAddressByLatLngResponse retVal = ((ServiceSoap)(this)).getAddressByLatLng(inValue);
            return retVal.Body.getAddressByLatLngResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAddressByLatLngResponse> ServiceSoap.getAddressByLatLngAsync(getAddressByLatLngRequest request) {
            return base.Channel.getAddressByLatLngAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAddressByLatLngResponse> getAddressByLatLngAsync(string latlng, string source_gps_type) {
            getAddressByLatLngRequest inValue = new getAddressByLatLngRequest();
            inValue.Body = new getAddressByLatLngRequestBody();
            inValue.Body.latlng = latlng;
            inValue.Body.source_gps_type = source_gps_type;
            return ((ServiceSoap)(this)).getAddressByLatLngAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAddressByLatLngFromBaiduResponse ServiceSoap.getAddressByLatLngFromBaidu(getAddressByLatLngFromBaiduRequest request) {
            return base.Channel.getAddressByLatLngFromBaidu(request);
        }
        
        public string getAddressByLatLngFromBaidu(string latlng) {
            getAddressByLatLngFromBaiduRequest inValue = new getAddressByLatLngFromBaiduRequest();
            inValue.Body = new getAddressByLatLngFromBaiduRequestBody();
            inValue.Body.latlng = latlng;
            getAddressByLatLngFromBaiduResponse retVal = ((ServiceSoap)(this)).getAddressByLatLngFromBaidu(inValue);
            return retVal.Body.getAddressByLatLngFromBaiduResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAddressByLatLngFromBaiduResponse> ServiceSoap.getAddressByLatLngFromBaiduAsync(getAddressByLatLngFromBaiduRequest request) {
            return base.Channel.getAddressByLatLngFromBaiduAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAddressByLatLngFromBaiduResponse> getAddressByLatLngFromBaiduAsync(string latlng) {
            getAddressByLatLngFromBaiduRequest inValue = new getAddressByLatLngFromBaiduRequest();
            inValue.Body = new getAddressByLatLngFromBaiduRequestBody();
            inValue.Body.latlng = latlng;
            return ((ServiceSoap)(this)).getAddressByLatLngFromBaiduAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGPSConvertBaiduAPI_WGS84_TO_BD09Response ServiceSoap.methodGPSConvertBaiduAPI_WGS84_TO_BD09(methodGPSConvertBaiduAPI_WGS84_TO_BD09Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_WGS84_TO_BD09(request);
        }
        
        public string methodGPSConvertBaiduAPI_WGS84_TO_BD09(string latlng) {
            methodGPSConvertBaiduAPI_WGS84_TO_BD09Request inValue = new methodGPSConvertBaiduAPI_WGS84_TO_BD09Request();
            inValue.Body = new methodGPSConvertBaiduAPI_WGS84_TO_BD09RequestBody();
            inValue.Body.latlng = latlng;
            methodGPSConvertBaiduAPI_WGS84_TO_BD09Response retVal = ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_WGS84_TO_BD09(inValue);
            return retVal.Body.methodGPSConvertBaiduAPI_WGS84_TO_BD09Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_WGS84_TO_BD09Response> ServiceSoap.methodGPSConvertBaiduAPI_WGS84_TO_BD09Async(methodGPSConvertBaiduAPI_WGS84_TO_BD09Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_WGS84_TO_BD09Async(request);
        }
        
        public System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_WGS84_TO_BD09Response> methodGPSConvertBaiduAPI_WGS84_TO_BD09Async(string latlng) {
            methodGPSConvertBaiduAPI_WGS84_TO_BD09Request inValue = new methodGPSConvertBaiduAPI_WGS84_TO_BD09Request();
            inValue.Body = new methodGPSConvertBaiduAPI_WGS84_TO_BD09RequestBody();
            inValue.Body.latlng = latlng;
            return ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_WGS84_TO_BD09Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GPSConvertLocalByLatLngResponse ServiceSoap.GPSConvertLocalByLatLng(GPSConvertLocalByLatLngRequest request) {
            return base.Channel.GPSConvertLocalByLatLng(request);
        }
        
        public string GPSConvertLocalByLatLng(string latlng, string convert_type) {
            GPSConvertLocalByLatLngRequest inValue = new GPSConvertLocalByLatLngRequest();
            inValue.Body = new GPSConvertLocalByLatLngRequestBody();
            inValue.Body.latlng = latlng;
            inValue.Body.convert_type = convert_type;
            GPSConvertLocalByLatLngResponse retVal = ((ServiceSoap)(this)).GPSConvertLocalByLatLng(inValue);
            return retVal.Body.GPSConvertLocalByLatLngResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GPSConvertLocalByLatLngResponse> ServiceSoap.GPSConvertLocalByLatLngAsync(GPSConvertLocalByLatLngRequest request) {
            return base.Channel.GPSConvertLocalByLatLngAsync(request);
        }
        
        public System.Threading.Tasks.Task<GPSConvertLocalByLatLngResponse> GPSConvertLocalByLatLngAsync(string latlng, string convert_type) {
            GPSConvertLocalByLatLngRequest inValue = new GPSConvertLocalByLatLngRequest();
            inValue.Body = new GPSConvertLocalByLatLngRequestBody();
            inValue.Body.latlng = latlng;
            inValue.Body.convert_type = convert_type;
            return ((ServiceSoap)(this)).GPSConvertLocalByLatLngAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGPSConvertBaiduAPI_BD09_TO_GCJ02Response ServiceSoap.methodGPSConvertBaiduAPI_BD09_TO_GCJ02(methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_BD09_TO_GCJ02(request);
        }
        
        public string methodGPSConvertBaiduAPI_BD09_TO_GCJ02(string latlng) {
            methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request inValue = new methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request();
            inValue.Body = new methodGPSConvertBaiduAPI_BD09_TO_GCJ02RequestBody();
            inValue.Body.latlng = latlng;
            methodGPSConvertBaiduAPI_BD09_TO_GCJ02Response retVal = ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_BD09_TO_GCJ02(inValue);
            return retVal.Body.methodGPSConvertBaiduAPI_BD09_TO_GCJ02Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_BD09_TO_GCJ02Response> ServiceSoap.methodGPSConvertBaiduAPI_BD09_TO_GCJ02Async(methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_BD09_TO_GCJ02Async(request);
        }
        
        public System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_BD09_TO_GCJ02Response> methodGPSConvertBaiduAPI_BD09_TO_GCJ02Async(string latlng) {
            methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request inValue = new methodGPSConvertBaiduAPI_BD09_TO_GCJ02Request();
            inValue.Body = new methodGPSConvertBaiduAPI_BD09_TO_GCJ02RequestBody();
            inValue.Body.latlng = latlng;
            return ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_BD09_TO_GCJ02Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGPSConvertBaiduAPI_GCJ02_TO_BD09Response ServiceSoap.methodGPSConvertBaiduAPI_GCJ02_TO_BD09(methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_GCJ02_TO_BD09(request);
        }
        
        public string methodGPSConvertBaiduAPI_GCJ02_TO_BD09(string latlng) {
            methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request inValue = new methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request();
            inValue.Body = new methodGPSConvertBaiduAPI_GCJ02_TO_BD09RequestBody();
            inValue.Body.latlng = latlng;
            methodGPSConvertBaiduAPI_GCJ02_TO_BD09Response retVal = ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_GCJ02_TO_BD09(inValue);
            return retVal.Body.methodGPSConvertBaiduAPI_GCJ02_TO_BD09Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_GCJ02_TO_BD09Response> ServiceSoap.methodGPSConvertBaiduAPI_GCJ02_TO_BD09Async(methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request request) {
            return base.Channel.methodGPSConvertBaiduAPI_GCJ02_TO_BD09Async(request);
        }
        
        public System.Threading.Tasks.Task<methodGPSConvertBaiduAPI_GCJ02_TO_BD09Response> methodGPSConvertBaiduAPI_GCJ02_TO_BD09Async(string latlng) {
            methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request inValue = new methodGPSConvertBaiduAPI_GCJ02_TO_BD09Request();
            inValue.Body = new methodGPSConvertBaiduAPI_GCJ02_TO_BD09RequestBody();
            inValue.Body.latlng = latlng;
            return ((ServiceSoap)(this)).methodGPSConvertBaiduAPI_GCJ02_TO_BD09Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        method_get_wifi_mac_LatLngAddress_from_conf_urlResponse ServiceSoap.method_get_wifi_mac_LatLngAddress_from_conf_url(method_get_wifi_mac_LatLngAddress_from_conf_urlRequest request) {
            return base.Channel.method_get_wifi_mac_LatLngAddress_from_conf_url(request);
        }
        
        public string method_get_wifi_mac_LatLngAddress_from_conf_url(string mac, string gpsType) {
            method_get_wifi_mac_LatLngAddress_from_conf_urlRequest inValue = new method_get_wifi_mac_LatLngAddress_from_conf_urlRequest();
            inValue.Body = new method_get_wifi_mac_LatLngAddress_from_conf_urlRequestBody();
            inValue.Body.mac = mac;
            inValue.Body.gpsType = gpsType;
            method_get_wifi_mac_LatLngAddress_from_conf_urlResponse retVal = ((ServiceSoap)(this)).method_get_wifi_mac_LatLngAddress_from_conf_url(inValue);
            return retVal.Body.method_get_wifi_mac_LatLngAddress_from_conf_urlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<method_get_wifi_mac_LatLngAddress_from_conf_urlResponse> ServiceSoap.method_get_wifi_mac_LatLngAddress_from_conf_urlAsync(method_get_wifi_mac_LatLngAddress_from_conf_urlRequest request) {
            return base.Channel.method_get_wifi_mac_LatLngAddress_from_conf_urlAsync(request);
        }
        
        public System.Threading.Tasks.Task<method_get_wifi_mac_LatLngAddress_from_conf_urlResponse> method_get_wifi_mac_LatLngAddress_from_conf_urlAsync(string mac, string gpsType) {
            method_get_wifi_mac_LatLngAddress_from_conf_urlRequest inValue = new method_get_wifi_mac_LatLngAddress_from_conf_urlRequest();
            inValue.Body = new method_get_wifi_mac_LatLngAddress_from_conf_urlRequestBody();
            inValue.Body.mac = mac;
            inValue.Body.gpsType = gpsType;
            return ((ServiceSoap)(this)).method_get_wifi_mac_LatLngAddress_from_conf_urlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetIPAddressFromJuHeAndTaiPingYangResponse ServiceSoap.methodGetIPAddressFromJuHeAndTaiPingYang(methodGetIPAddressFromJuHeAndTaiPingYangRequest request) {
            return base.Channel.methodGetIPAddressFromJuHeAndTaiPingYang(request);
        }
        
        public string methodGetIPAddressFromJuHeAndTaiPingYang(string ip, string token) {
            methodGetIPAddressFromJuHeAndTaiPingYangRequest inValue = new methodGetIPAddressFromJuHeAndTaiPingYangRequest();
            inValue.Body = new methodGetIPAddressFromJuHeAndTaiPingYangRequestBody();
            inValue.Body.ip = ip;
            inValue.Body.token = token;
            methodGetIPAddressFromJuHeAndTaiPingYangResponse retVal = ((ServiceSoap)(this)).methodGetIPAddressFromJuHeAndTaiPingYang(inValue);
            return retVal.Body.methodGetIPAddressFromJuHeAndTaiPingYangResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetIPAddressFromJuHeAndTaiPingYangResponse> ServiceSoap.methodGetIPAddressFromJuHeAndTaiPingYangAsync(methodGetIPAddressFromJuHeAndTaiPingYangRequest request) {
            return base.Channel.methodGetIPAddressFromJuHeAndTaiPingYangAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetIPAddressFromJuHeAndTaiPingYangResponse> methodGetIPAddressFromJuHeAndTaiPingYangAsync(string ip, string token) {
            methodGetIPAddressFromJuHeAndTaiPingYangRequest inValue = new methodGetIPAddressFromJuHeAndTaiPingYangRequest();
            inValue.Body = new methodGetIPAddressFromJuHeAndTaiPingYangRequestBody();
            inValue.Body.ip = ip;
            inValue.Body.token = token;
            return ((ServiceSoap)(this)).methodGetIPAddressFromJuHeAndTaiPingYangAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodGetIPAddressFrom_HighAPIResponse ServiceSoap.methodGetIPAddressFrom_HighAPI(methodGetIPAddressFrom_HighAPIRequest request) {
            return base.Channel.methodGetIPAddressFrom_HighAPI(request);
        }
        
        public string methodGetIPAddressFrom_HighAPI(string imei, string ip) {
            methodGetIPAddressFrom_HighAPIRequest inValue = new methodGetIPAddressFrom_HighAPIRequest();
            inValue.Body = new methodGetIPAddressFrom_HighAPIRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.ip = ip;
            methodGetIPAddressFrom_HighAPIResponse retVal = ((ServiceSoap)(this)).methodGetIPAddressFrom_HighAPI(inValue);
            return retVal.Body.methodGetIPAddressFrom_HighAPIResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodGetIPAddressFrom_HighAPIResponse> ServiceSoap.methodGetIPAddressFrom_HighAPIAsync(methodGetIPAddressFrom_HighAPIRequest request) {
            return base.Channel.methodGetIPAddressFrom_HighAPIAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodGetIPAddressFrom_HighAPIResponse> methodGetIPAddressFrom_HighAPIAsync(string imei, string ip) {
            methodGetIPAddressFrom_HighAPIRequest inValue = new methodGetIPAddressFrom_HighAPIRequest();
            inValue.Body = new methodGetIPAddressFrom_HighAPIRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.ip = ip;
            return ((ServiceSoap)(this)).methodGetIPAddressFrom_HighAPIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        method_get_ip_nettype_netcompanyResponse ServiceSoap.method_get_ip_nettype_netcompany(method_get_ip_nettype_netcompanyRequest request) {
            return base.Channel.method_get_ip_nettype_netcompany(request);
        }
        
        public string method_get_ip_nettype_netcompany(string imei, string ip) {
            method_get_ip_nettype_netcompanyRequest inValue = new method_get_ip_nettype_netcompanyRequest();
            inValue.Body = new method_get_ip_nettype_netcompanyRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.ip = ip;
            method_get_ip_nettype_netcompanyResponse retVal = ((ServiceSoap)(this)).method_get_ip_nettype_netcompany(inValue);
            return retVal.Body.method_get_ip_nettype_netcompanyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<method_get_ip_nettype_netcompanyResponse> ServiceSoap.method_get_ip_nettype_netcompanyAsync(method_get_ip_nettype_netcompanyRequest request) {
            return base.Channel.method_get_ip_nettype_netcompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<method_get_ip_nettype_netcompanyResponse> method_get_ip_nettype_netcompanyAsync(string imei, string ip) {
            method_get_ip_nettype_netcompanyRequest inValue = new method_get_ip_nettype_netcompanyRequest();
            inValue.Body = new method_get_ip_nettype_netcompanyRequestBody();
            inValue.Body.imei = imei;
            inValue.Body.ip = ip;
            return ((ServiceSoap)(this)).method_get_ip_nettype_netcompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        methodWeiXinXiaoChengXuAPI_getIPResponse ServiceSoap.methodWeiXinXiaoChengXuAPI_getIP(methodWeiXinXiaoChengXuAPI_getIPRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuAPI_getIP(request);
        }
        
        public string methodWeiXinXiaoChengXuAPI_getIP(string token, string ip) {
            methodWeiXinXiaoChengXuAPI_getIPRequest inValue = new methodWeiXinXiaoChengXuAPI_getIPRequest();
            inValue.Body = new methodWeiXinXiaoChengXuAPI_getIPRequestBody();
            inValue.Body.token = token;
            inValue.Body.ip = ip;
            methodWeiXinXiaoChengXuAPI_getIPResponse retVal = ((ServiceSoap)(this)).methodWeiXinXiaoChengXuAPI_getIP(inValue);
            return retVal.Body.methodWeiXinXiaoChengXuAPI_getIPResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<methodWeiXinXiaoChengXuAPI_getIPResponse> ServiceSoap.methodWeiXinXiaoChengXuAPI_getIPAsync(methodWeiXinXiaoChengXuAPI_getIPRequest request) {
            return base.Channel.methodWeiXinXiaoChengXuAPI_getIPAsync(request);
        }
        
        public System.Threading.Tasks.Task<methodWeiXinXiaoChengXuAPI_getIPResponse> methodWeiXinXiaoChengXuAPI_getIPAsync(string token, string ip) {
            methodWeiXinXiaoChengXuAPI_getIPRequest inValue = new methodWeiXinXiaoChengXuAPI_getIPRequest();
            inValue.Body = new methodWeiXinXiaoChengXuAPI_getIPRequestBody();
            inValue.Body.token = token;
            inValue.Body.ip = ip;
            return ((ServiceSoap)(this)).methodWeiXinXiaoChengXuAPI_getIPAsync(inValue);
        }
    }
}
