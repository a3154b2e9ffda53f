/*
 * Dispatches three query messages to their handlers. Each Send overload first passes the message
 * to ThrowIfNull, then gives the message and cancellation token to the matching wrapper held in
 * the shared _diCache field. It returns that wrapper's ValueTask of a FluentResults Result
 * unchanged. The compiler picks the overload from the message's static type.
 */
namespace WelreNo.CyleZo.API.Mediator {

    public sealed partial class Mediator : global::Mediator.IMediator, global::Mediator.ISender, global::Mediator.IPublisher {

        public global::System.Threading.Tasks.ValueTask<global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingTemplateResponseDto>>> Send(global::WelreNo.CyleZo.API.Queries.GetTrainingTemplates message, global::System.Threading.CancellationToken cancellationToken = default) {
            ThrowIfNull(message, nameof(message));
            // Returned without await, so this method adds no async state machine, and completion
            // and faults come straight from the wrapper's ValueTask.
            return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetTrainingTemplates.Handle(message, cancellationToken);
        }
        
        /// <summary>
        /// Unlike the template query, this result is an unpaged sequence of training types.
        /// </summary>
        public global::System.Threading.Tasks.ValueTask<global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingTypeResponseDto>>> Send(global::WelreNo.CyleZo.API.Queries.GetTrainingTypes message, global::System.Threading.CancellationToken cancellationToken = default) {
            ThrowIfNull(message, nameof(message));
            return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetTrainingTypes.Handle(message, cancellationToken);
        }

        /// <summary>
        /// This result carries a single Wi-Fi status rather than a collection.
        /// </summary>
        public global::System.Threading.Tasks.ValueTask<global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.WiFiStatusResponseDto>> Send(global::WelreNo.CyleZo.API.Queries.GetWiFiStatus message, global::System.Threading.CancellationToken cancellationToken = default) {
            ThrowIfNull(message, nameof(message));
            return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetWiFiStatus.Handle(message, cancellationToken);
        }
    }

}
